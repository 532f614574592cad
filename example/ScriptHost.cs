/*
 * Loads the module assembly, forces its module type's static constructor to run, runs the module's
 * database initializers on a new login and opens the one session that every command then uses. Run
 * reads a script line by line, echoes each command and passes it to Execute, which splits the line
 * into words and dispatches on the first word; an exception is printed and the next line still
 * runs. The commands share state: the Names table of @references, and the current Form and
 * Workflow that start and use set and that set, show, form, press, step and notify read. Members
 * are reached by dotted paths through reflection (GetPath, Property), and script text becomes
 * typed values in Convert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Notifications;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Workflow;

namespace Example
{
    /// <summary>
    /// The host's part: loads the module by its AssemblyApp attribute, makes an in-memory login with the
    /// module's database initializers run, and carries out one script command a line (see README).
    /// </summary>
    public class ScriptHost
    {
        public Login Login { get; }
        public Session Session { get; }
        public Assembly Module { get; }
        public TextWriter Out { get; }
        public Dictionary<string, object> Names { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public object Form { get; private set; }
        /// <summary>
        /// Read by step and notify. It changes on start, and on use only when the chosen object has
        /// a WFWorkflow property holding a workflow; otherwise the previous workflow stays current.
        /// </summary>
        public WFWorkflow Workflow { get; private set; }

        public ScriptHost(TextWriter output = null)
        {
            Out = output ?? Console.Out;
            // The module is loaded by its assembly name, and everything the script names is looked
            // up in it first (FindType, Action, ShowForm).
            Module = Assembly.Load("dorbenor.kwestionariusze");
            var app = Module.GetCustomAttribute<AssemblyAppAttribute>();
            // The module type's static constructor is made to run here, before the login exists
            // and before its initializers run.
            RuntimeHelpers.RunClassConstructor(app.ModuleType.TypeHandle);
            Login = new Login();
            // Called again by the init command, which prints what this call returns.
            Login.RunInitializers(Module);
            Session = Login.CreateSession();
            // The platform's settings window: `set @business Config.Mail.SMTPServer=...`.
            Names["business"] = Soneta.Business.Db.BusinessModule.GetInstance(Session);
            // The tasks' and CRM settings windows (`set @zadania Config.Ogólne.WysylkaPowiadomienZKontOperatorow=tak`,
            // `set @crm Config.Ogólne.KontoPocztyCRM=@konto`); @session for calls that take the session.
            Names["zadania"] = Soneta.Zadania.ZadaniaModule.GetInstance(Session);
            Names["crm"] = Soneta.CRM.CRMModule.GetInstance(Session);
            // The session is named as well, so call and set can pass it as @session.
            Names["session"] = Session;
        }

        public void Run(TextReader script)
        {
            string line;
            // Counts every line read, blank and comment lines included, so the number in an error
            // message matches the line in the script file.
            int no = 0;
            while ((line = script.ReadLine()) != null)
            {
                no++;
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                // The command is echoed before it runs, so output printed by the command and any
                // error appear under it.
                Out.WriteLine("> " + line);
                try
                {
                    Execute(line);
                }
                catch (Exception e)
                {
                    // Most commands reach the module through reflection, which wraps the real
                    // exception; unwrapping prints the module's own exception type and message.
                    e = Unwrap(e);
                    // A verifier failure prints each verifier's description and leaves out the
                    // line number; any other exception prints its type and message.
                    if (e is VerifierException ve)
                        foreach (var v in ve.Errors)
                            Out.WriteLine("  verifier: " + v.Description);
                    else
                        Out.WriteLine($"  error (line {no}): {e.GetType().Name}: {e.Message}");
                    // Setting the environment variable EXAMPLE_TRACE to 1 also prints the stack
                    // trace of each failure.
                    if (Environment.GetEnvironmentVariable("EXAMPLE_TRACE") == "1")
                        Out.WriteLine(e.StackTrace);
                }
            }
        }

        public void Execute(string line)
        {
            var words = Split(line);
            // Command names ignore case, so SET and set are the same command; the arguments keep
            // their case.
            var cmd = words[0].ToLowerInvariant();
            var rest = words.Skip(1).ToList();
            switch (cmd)
            {
                case "new": New(rest); break;
                case "find": Find(rest); break;
                // use @name makes that object the current form and also takes its workflow when it
                // has a WFWorkflow property (found ignoring case); the form is then printed as its
                // type name and text.
                case "use": Form = Resolve(rest[0]); Workflow = Property(Form.GetType(), "WFWorkflow")?.GetValue(Form) as WFWorkflow ?? Workflow; Out.WriteLine($"  {Describe(Form)}"); break;
                case "set": Set(rest); break;
                case "start": Start(rest); break;
                case "step": Step(rest[0]); break;
                case "save": Save(); break;
                // Each word is a path read by Get: one starting with @ begins at a named object,
                // any other begins at the current form.
                case "show": foreach (var p in rest) Out.WriteLine($"  {p} = {Format(Get(p))}"); break;
                case "action": Action(rest); break;
                case "notify": Notify(rest); break;
                case "call": Call(rest); break;
                case "press": Press(rest); break;
                case "form": ShowForm(rest); break;
                case "approve": Approve(rest); break;
                // init: the database is opened again, so the module's database initializers run once more.
                case "init": Out.WriteLine($"  initializers run: {Login.RunInitializers(Module)}"); break;
                // The ArgumentException reaches Run, which prints it with the script line number.
                default: throw new ArgumentException("unknown command " + words[0]);
            }
        }

        // new Type[(arg, ...)] [as name] [Path=Value ...]: creates a row and adds it to its table.
        void New(List<string> args)
        {
            // The first word may carry constructor arguments in parentheses; Split keeps "Foo(a,
            // b)" as one word because spaces inside parentheses do not separate words.
            var spec = args[0];
            var ctorArgs = new List<string>();
            int paren = spec.IndexOf('(');
            if (paren > 0)
            {
                // Example: "Foo(a, b)" gives paren = 3, Substring(4) = "a, b)", and after TrimEnd
                // and Split the arguments are "a" and "b"; "Foo()" gives no arguments, because
                // empty pieces are dropped.
                ctorArgs = spec.Substring(paren + 1).TrimEnd(')').Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
                spec = spec.Substring(0, paren);
            }
            var type = FindType(spec);
            // The constructor must not be private, must take exactly as many parameters as
            // arguments were given, and must have no RowCreator parameter; public ones are
            // preferred. If none fits, First throws and the command fails.
            var ctor = type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(c => !c.IsPrivate && c.GetParameters().Length == ctorArgs.Count
                            && c.GetParameters().All(p => p.ParameterType != typeof(RowCreator)))
                .OrderBy(c => c.IsPublic ? 0 : 1).First();
            var pars = ctor.GetParameters();
            // Each argument text is converted to the type of its parameter in that position, so
            // "@x" passes a named row and "today" passes a date.
            var row = ctor.Invoke(ctorArgs.Select((a, i) => Convert(a, pars[i].ParameterType)).ToArray());
            var (name, assignments) = NameAndAssignments(args.Skip(1).ToList());
            // Only a row the constructor left detached is added to the session; one that is
            // already attached is not added a second time.
            if (row is Row r && r.State == RowState.Detached)
                Session.AddRow(r);
            if (name != null)
                Names[name] = row;
            Out.WriteLine($"  added {Describe(row)}");
            // Assignments run after the row is in the session and named; each failing one is
            // printed on its own and the rest still run.
            AssignAll(row, assignments);
        }

        // find Type Path=Value ... [as name]: the first row of that type whose values match.
        void Find(List<string> args)
        {
            var type = FindType(args[0]);
            var (name, conditions) = NameAndAssignments(args.Skip(1).ToList());
            // Scans every row of the login's database, keeps those of the type, and takes the
            // first for which each condition's path value, printed by Format, equals the
            // condition's text ignoring case. Example: Kod=abc matches a row whose Kod prints as
            // "ABC". With no conditions, the first row of the type is taken.
            var row = Session.Login.Database.AllRows().Where(type.IsInstanceOfType).FirstOrDefault(x => conditions.All(c =>
            {
                int eq = c.IndexOf('=');
                return string.Equals(Format(GetPath(x, c.Substring(0, eq))), Unquote(c.Substring(eq + 1)), StringComparison.OrdinalIgnoreCase);
            }));
            if (row == null)
                throw new ArgumentException("not found: " + string.Join(" ", args));
            // Without "as", the row is stored under the type name as it was written, so "find
            // Pracownik ..." can be referred to as @Pracownik.
            Names[name ?? args[0]] = row;
            Out.WriteLine($"  found {Describe(row)}");
        }

        // set [@name] Path=Value ...: sets fields of the current form (or of the named row).
        void Set(List<string> args)
        {
            object target = Form;
            // Every assignment contains '=', so a first word that starts with @ and has no '=' is
            // read as the target rather than as an assignment.
            if (args.Count > 0 && args[0].StartsWith("@") && !args[0].Contains('='))
            {
                target = Resolve(args[0]);
                args = args.Skip(1).ToList();
            }
            AssignAll(target, args);
        }

        void AssignAll(object target, List<string> args)
        {
            foreach (var a in args)
            {
                try
                {
                    Assign(target, a);
                }
                catch (Exception e)
                {
                    e = Unwrap(e);
                    // The path before '=' identifies which assignment failed; the other
                    // assignments on the line still run.
                    Out.WriteLine($"  {a.Substring(0, a.IndexOf('='))}: {e.GetType().Name}: {e.Message}");
                }
            }
        }

        // start FormType @workflowDefinition @employee: a workflow of that definition, the form made by
        // workflow.GenerujKwestionariusz<FormType>(context) as the host's workflow script does.
        void Start(List<string> args)
        {
            var formType = FindType(args[0]);
            // @references that hold the wrong kind of object fail here with an
            // InvalidCastException.
            var definition = (WFDefinition)Resolve(args[1]);
            var pracownik = (Pracownik)Resolve(args[2]);
            var workflow = new WFWorkflow(definition);
            // The new workflow is in the session before the form is generated from it.
            Session.AddRow(workflow);
            // The context carries the employee, so the generated form is made for that Pracownik.
            var context = Context.Empty.Clone(Session);
            context.Set(pracownik);
            // The form type is only known when the script runs, so the generic method is closed
            // over it by reflection.
            var generuj = typeof(WFWorkflowExtensions).GetMethod("GenerujKwestionariusz").MakeGenericMethod(formType);
            Workflow = (WFWorkflow)generuj.Invoke(null, new object[] { workflow, context });
            // The current form is whatever WgWFWorkflow returns for the workflow that
            // GenerujKwestionariusz returned.
            Form = Workflow.WgWFWorkflow();
            // Both are named so that later lines can use @form and @workflow, even after use has
            // changed the current form.
            Names["form"] = Form;
            Names["workflow"] = Workflow;
            Out.WriteLine($"  started {Describe(Form)}");
        }

        // step Member: AkcjeKwestionariusza.Member.WykonajAkcje(workflow).
        void Step(string member)
        {
            // The member name is matched ignoring case; a name that is not a member of
            // AkcjeKwestionariusza throws ArgumentException, and the action runs on the current
            // Workflow.
            Enum.Parse<AkcjeKwestionariusza>(member, true).WykonajAkcje(Workflow);
            Out.WriteLine("  done");
        }

        // save: runs the session's verifiers and prints each failing one's Description.
        void Save()
        {
            try
            {
                // Verifier failures are caught here, so they print without a script line number;
                // any other exception goes up to Run.
                Session.Save();
                Out.WriteLine("  saved");
            }
            catch (VerifierException e)
            {
                foreach (var v in e.Errors)
                    Out.WriteLine("  verifier: " + v.Description);
            }
            // Warnings are printed whether the save succeeded or a verifier stopped it.
            foreach (var w in Session.Verifiers.Warnings)
                Out.WriteLine("  warning: " + w.Description);
        }

        // action "Caption" @row ...: runs the module's worker method marked [Action(caption)] on those rows.
        void Action(List<string> args)
        {
            // The caption may hold spaces when it is quoted, because Split does not break words
            // inside quotes; Unquote then removes the quotes.
            var caption = Unquote(args[0]);
            // The first method in the module whose Action caption equals the text is used; if no
            // method has that caption, First throws.
            var method = Module.GetTypes().SelectMany(t => t.GetMethods())
                .First(m => m.GetCustomAttribute<ActionAttribute>()?.Caption == caption);
            // The worker is made with its parameterless constructor.
            var worker = Activator.CreateInstance(method.DeclaringType);
            var rows = args.Skip(1).Select(Resolve).ToList();
            // Only properties marked with the Context attribute are filled: arrays with the given
            // rows of their element type, a Context with a fresh context and a Session with the
            // host's session. Properties of any other type are left as they are.
            foreach (var p in method.DeclaringType.GetProperties().Where(p => p.GetCustomAttribute<ContextAttribute>() != null))
            {
                if (p.PropertyType.IsArray)
                {
                    var items = rows.Where(p.PropertyType.GetElementType().IsInstanceOfType).ToArray();
                    // A typed array is built because an object[] could not be stored in a property
                    // such as Pracownik[]. Rows of other types are left out, so an array may be
                    // empty.
                    var array = Array.CreateInstance(p.PropertyType.GetElementType(), items.Length);
                    Array.Copy(items, array, items.Length);
                    p.SetValue(worker, array);
                }
                else if (p.PropertyType == typeof(Context))
                    p.SetValue(worker, Context.Empty.Clone(Session));
                else if (p.PropertyType == typeof(Session))
                    p.SetValue(worker, Session);
            }
            // The worker's Trace messages are the host's log of the action: printed while it runs.
            var log = new ScriptTraceListener(Out);
            System.Diagnostics.Trace.Listeners.Add(log);
            object result;
            try
            {
                // Every parameter of the method receives its own fresh context, whatever the
                // parameter's declared type.
                result = method.Invoke(worker, method.GetParameters().Select(x => (object)Context.Empty.Clone(Session)).ToArray());
            }
            finally
            {
                // The listener is removed even when the action throws, so later Trace output is
                // not printed as part of this action.
                System.Diagnostics.Trace.Listeners.Remove(log);
            }
            Out.WriteLine($"  {caption}: {Format(result)}");
        }

        // Prints Trace lines written on the thread that runs the action (other hosts may run at the same time).
        sealed class ScriptTraceListener : System.Diagnostics.TraceListener
        {
            readonly TextWriter output;
            /// <summary>
            /// This is the thread that creates the listener, which is the thread that calls the
            /// action; Trace output from any other thread is ignored.
            /// </summary>
            readonly int thread = Environment.CurrentManagedThreadId;

            public ScriptTraceListener(TextWriter output) => this.output = output;

            /// <summary>
            /// Write passes partial text through unchanged; only whole lines from WriteLine get the
            /// trace prefix.
            /// </summary>
            public override void Write(string message)
            {
                if (Environment.CurrentManagedThreadId == thread)
                    output.Write(message);
            }

            public override void WriteLine(string message)
            {
                if (Environment.CurrentManagedThreadId == thread)
                    output.WriteLine("  trace: " + message);
            }
        }

        // notify Krok Odbiorca [@szablon]: the notification hooks of a step for the current workflow (CanCreate answers
        // true when the notification is to be skipped); with an e-mail template, the host then sends it through the
        // module's provider factory (MakeProvider(template, workflow).Notify), the content the hooks built ({To},
        // {Subject}, {Body}) being the data the template is filled from.
        void Notify(List<string> args)
        {
            var krok = Enum.Parse<KrokiKwestWorkflow>(args[0], true);
            var odbiorca = Enum.Parse<OperatorKwestWorkflow>(args[1], true);
            // A new Task row for the current workflow is added to the session only so that
            // CanCreate has a task to judge.
            var task = new Task(Workflow);
            Session.AddRow(task);
            var skip = krok.CanCreate(Workflow, task, odbiorca);
            Out.WriteLine($"  CanCreate: {skip}{(skip ? " (skipped)" : "")}");
            if (skip)
                return;
            var content = new Soneta.Business.Db.SysNotificationContentHandleEventArgs();
            // The step fills To, Subject and Body of the event arguments, which are passed by ref.
            krok.CreateContent(Workflow, odbiorca, ref content);
            var recipients = new Soneta.Business.Db.SysNotificationRecipientsExpressionHandleEventArgs();
            // The recipient kind fills the recipients expression; a null list prints as empty.
            odbiorca.CreateRecipients(Workflow, ref recipients);
            Out.WriteLine($"  To: {content.To}");
            Out.WriteLine($"  Subject: {content.Subject}");
            Out.WriteLine($"  Body: {content.Body}");
            Out.WriteLine($"  Recipients: {string.Join(", ", recipients.Recipients ?? Enumerable.Empty<Soneta.Business.ITaskUser>())}");
            // Without a template the command stops after printing the content and nothing is sent.
            if (args.Count < 3)
                return;
            var template = (Soneta.Business.Db.Notifications.Provider.ITemplate)Resolve(args[2]);
            var provider = new WorkflowNotificationProviderFactory().MakeProvider(template, Workflow);
            // The content built by the hooks is the provider's Data, and the template is passed
            // both to the factory and in the parameters.
            provider.Notify(new Soneta.Business.Db.Notifications.Provider.SysNotificationProviderParams { Session = Session, Template = template, Data = content });
            Out.WriteLine($"  sent by {provider.GetType().Name}");
        }

        // approve @row: the row's approve button (IApprovable): allowed?, OnApproving, OnApprove, OnApproved.
        void Approve(List<string> args)
        {
            var row = (IApprovable)Resolve(args[0]);
            // When the button is not allowed, none of the three hooks run.
            if (!row.IsAllowed)
                throw new InvalidOperationException($"{row.ButtonCaption}: not allowed");
            var context = Context.Empty.Clone(Session);
            // All three hooks receive the same context, which holds the row; the order of calls is
            // approving, approve, approved.
            context.Set(row);
            row.OnApproving(context);
            row.OnApprove(context);
            row.OnApproved(context);
            Out.WriteLine($"  {row.ButtonCaption}: done");
        }

        // call Type.Method arg ...: runs a public static method of the module (what a workflow script calls).
        // call @name[.Path].Method arg ...: runs a public method of a named row (or of its part), e.g. host data
        // that is added by a method (@h.Podatki.DodajProg tak 18%).
        void Call(List<string> args)
        {
            // The last dot separates the method from what it belongs to. Example:
            // "@h.Podatki.DodajProg" gives the owner path "@h.Podatki" and the method "DodajProg".
            int dot = args[0].LastIndexOf('.');
            // A first word starting with @ calls an instance method on the object at that path;
            // any other first word names a type for a static method.
            var target = args[0].StartsWith("@") ? Get(args[0].Substring(0, dot)) : null;
            var type = target?.GetType() ?? FindType(args[0].Substring(0, dot));
            // The method is the first public one with the name and with as many parameters as the
            // words given; among overloads of the same length, the first that GetMethods returns
            // is used.
            var method = type.GetMethods(BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance))
                .First(m => m.Name == args[0].Substring(dot + 1) && m.GetParameters().Length == args.Count - 1);
            var pars = method.GetParameters();
            // Each argument is converted to its parameter's type. Example: "tak" for a bool gives
            // true, and "18%" for a Percent gives 0.18.
            var result = method.Invoke(target, args.Skip(1).Select((a, i) => Convert(a, pars[i].ParameterType)).ToArray());
            Out.WriteLine($"  {args[0]}: {Format(result)}");
        }

        // press [@name.]Method "Caption" [file]: shows the form part the row's Method builds and presses its command
        // (MethodName on the container's DataContext); with a file, the file is picked in the field attached to that
        // command ("AttachTo:<command>") instead: the data context's FieldUpdated gets it as a NamedStream.
        void Press(List<string> args)
        {
            int dot = args[0].LastIndexOf('.');
            // With no dot the method belongs to the current form, and Substring(dot + 1) is then
            // the whole word.
            var owner = dot < 0 ? Form : Get(args[0].Substring(0, dot));
            // The method must take no parameters, and what it returns is cast to a UIElement.
            var part = (Soneta.Business.UI.UIElement)owner.GetType().GetMethod(args[0].Substring(dot + 1), Type.EmptyTypes).Invoke(owner, null);
            var caption = Unquote(args[1]);
            // Lists a container and then, depth-first, each container nested in it; an element
            // that is not a container yields nothing.
            IEnumerable<Soneta.Business.UI.ContainerElement> All(Soneta.Business.UI.UIElement e) => e is Soneta.Business.UI.ContainerElement c
                ? new[] { c }.Concat(c.Elements.SelectMany(All)) : Enumerable.Empty<Soneta.Business.UI.ContainerElement>();
            // The first container holding a command whose CaptionHtml or Name equals the text is
            // used, and then that command within it.
            var container = All(part).First(c => c.Elements.OfType<Soneta.Business.UI.CommandElement>().Any(x => x.CaptionHtml == caption || x.Name == caption));
            var command = container.Elements.OfType<Soneta.Business.UI.CommandElement>().First(x => x.CaptionHtml == caption || x.Name == caption);
            // A DataContext of the form "{Path}" is read as a path from the owner; otherwise the
            // command runs on the owner itself.
            var data = container.DataContext is string dc && dc.StartsWith("{") ? GetPath(owner, dc.Trim('{', '}')) : owner;
            object result;
            if (args.Count > 2)
            {
                // The field is searched across every container of the part, by the TagInfo
                // "AttachTo:" followed by the command name.
                var field = All(part).SelectMany(c => c.Elements).OfType<Soneta.Business.UI.FieldElement>().First(f => f.TagInfo == "AttachTo:" + command.Name);
                var file = Unquote(args[2]);
                // The whole file is read into memory, and the stream is named by the file name
                // alone, without its directory.
                var stream = new Soneta.Business.UI.NamedStream(Path.GetFileName(file), new MemoryStream(File.ReadAllBytes(file)));
                // FieldUpdated receives the field's path without braces, the stream, a fresh
                // context and null.
                result = data.GetType().GetMethod("FieldUpdated").Invoke(data, new object[] { field.EditValue.Trim('{', '}'), stream, Context.Empty.Clone(Session), null });
            }
            else
                result = data.GetType().GetMethod(command.MethodName).Invoke(data, null);
            Out.WriteLine($"  {caption}: {Format(result)}");
        }

        // form [Method]: the form part that the current form's GenForm() (or Method) builds. The layout it includes is
        // read from the module's resources by its Source; each field is printed with the form's value and the answer
        // of its IsVisible*/IsReadOnly* method. A field or method that binds to nothing prints as an error.
        void ShowForm(List<string> args)
        {
            // With no argument, GenForm is the method that builds the form part.
            var method = args.Count > 0 ? args[0] : "GenForm";
            var part = (Soneta.Business.UI.UIElement)CallFormMethod(method);
            // Only an IncludeContainer names a layout to read; any other result prints its type
            // name, or "(no form part)" for null.
            if (!(part is Soneta.Business.UI.IncludeContainer include))
            {
                Out.WriteLine($"  {method}: {(part == null ? "(no form part)" : part.GetType().Name)}");
                return;
            }
            // The layout is looked up as a manifest resource of the module by the exact Source
            // name; when it is missing, the command fails.
            using var stream = Module.GetManifestResourceStream(include.Source)
                ?? throw new FileNotFoundException($"no layout {include.Source} in the module's resources");
            Out.WriteLine($"  {method}: {include.Source}");
            // Each Field element at any depth of the layout is printed, in document order.
            foreach (var field in System.Xml.Linq.XDocument.Load(stream).Descendants("Field"))
            {
                // "{Pracownik.Imie}" becomes "Pracownik.Imie". A field without EditValue gives "",
                // and GetPath returns the form itself for that path.
                var path = field.Attribute("EditValue")?.Value.Trim('{', '}') ?? "";
                try
                {
                    var text = $"  {path} = {Format(GetPath(Form, path))}";
                    // These attributes name methods of the form that take no arguments; each one
                    // present is called and its answer is added after the value.
                    foreach (var rule in new[] { "IsVisible", "IsReadOnly" })
                    {
                        var name = field.Attribute(rule)?.Value;
                        if (name != null)
                            text += $" ({name}: {Format(CallFormMethod(name))})";
                    }
                    Out.WriteLine(text);
                }
                catch (Exception e)
                {
                    e = Unwrap(e);
                    Out.WriteLine($"  error: {path}: {e.Message}");
                }
            }
        }

        // A method of the current form that takes no arguments, called by name.
        object CallFormMethod(string name) => (Form.GetType().GetMethod(name, Type.EmptyTypes)
            ?? throw new ArgumentException($"{Form.GetType().Name} has no {name}()")).Invoke(Form, null);

        /// <summary>The exception a method called by reflection threw.</summary>
        public static Exception Unwrap(Exception e)
        {
            // Every layer of TargetInvocationException is removed; one that has no inner exception
            // is returned as it is.
            while (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            return e;
        }

        static (string, List<string>) NameAndAssignments(List<string> args)
        {
            string name = null;
            // Only the exact lower-case word "as" marks a name, and the word after it is the name.
            int i = args.FindIndex(a => a == "as");
            if (i >= 0)
            {
                name = args[i + 1];
                // Removes "as" and the name, so only assignments or conditions remain. The list is
                // changed in place; callers pass a new list made by Skip(1).ToList().
                args.RemoveRange(i, 2);
            }
            return (name, args);
        }

        void Assign(object target, string assignment)
        {
            // Only the first '=' splits the word, so the value may itself contain '='.
            int eq = assignment.IndexOf('=');
            var path = assignment.Substring(0, eq);
            var value = assignment.Substring(eq + 1);
            int dot = path.LastIndexOf('.');
            // Example: "Adres.Ulica=X" reads Adres from the target and then sets Ulica on it; a
            // path with no dot sets a property of the target itself.
            var owner = dot < 0 ? target : GetPath(target, path.Substring(0, dot));
            var member = path.Substring(dot + 1);
            var prop = Property(owner.GetType(), member)
                       ?? throw new ArgumentException($"{owner.GetType().Name} has no {member}");
            // A field of an object type picked from the row's list (GetList<Field>()): the item shown with that text.
            var picked = prop.PropertyType.IsValueType || prop.PropertyType == typeof(string) || typeof(Row).IsAssignableFrom(prop.PropertyType) ? null
                : (owner.GetType().GetMethod("GetList" + prop.Name, Type.EmptyTypes)?.Invoke(owner, null) as IEnumerable)?.Cast<object>()
                    .FirstOrDefault(o => prop.PropertyType.IsInstanceOfType(o) && o.ToString() == Unquote(value));
            prop.SetValue(owner, picked ?? Convert(value, prop.PropertyType));
        }

        public object Get(string path)
        {
            if (path.StartsWith("@"))
            {
                // Only the first dot separates the name: "@h.Podatki.X" resolves @h and reads
                // "Podatki.X" from it.
                int dot = path.IndexOf('.');
                var root = Resolve(dot < 0 ? path : path.Substring(0, dot));
                return dot < 0 ? root : GetPath(root, path.Substring(dot + 1));
            }
            return GetPath(Form, path);
        }

        object GetPath(object target, string path)
        {
            foreach (var part in path.Split('.'))
            {
                // A null partway along the path makes the result null instead of an error.
                if (target == null)
                    return null;
                var name = part;
                string index = null;
                // "Items[2]" reads Items and then indexes it with "2"; "[key]" with no name
                // indexes the current object itself.
                int br = part.IndexOf('[');
                if (br >= 0)
                {
                    name = part.Substring(0, br);
                    index = part.Substring(br + 1).TrimEnd(']');
                }
                if (name.Length > 0)
                {
                    var prop = Property(target.GetType(), name);
                    // When no property has the name, a public instance field is looked for, also
                    // ignoring case; if neither exists, the path fails.
                    var field = prop == null ? target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) : null;
                    if (prop == null && field == null)
                        throw new ArgumentException($"{target.GetType().Name} has no {name}");
                    target = prop != null ? prop.GetValue(target) : field.GetValue(target);
                }
                if (index != null && target != null)
                {
                    // The indexer is the first property that either has one non-int parameter, or
                    // is Item with one parameter when the index text is a whole number.
                    var indexer = target.GetType().GetProperties().First(p => p.GetIndexParameters().Length == 1
                        && p.GetIndexParameters()[0].ParameterType != typeof(int) || p.Name == "Item" && p.GetIndexParameters().Length == 1 && int.TryParse(index, out _));
                    // The index text is converted to the indexer's parameter type, so it can also
                    // be an @reference or an enum name.
                    target = indexer.GetValue(target, new[] { Convert(index, indexer.GetIndexParameters()[0].ParameterType) });
                }
            }
            return target;
        }

        // A public property by name; where a class hides an inherited one (`new`), the most derived one.
        static PropertyInfo Property(Type type, string name)
        {
            PropertyInfo prop = null;
            // Each class is searched only for properties it declares itself, starting at the given
            // type, so a property that hides an inherited one with `new` is found before the
            // inherited one. Indexers are skipped, names ignore case, and null means no such
            // property.
            for (var t = type; t != null && prop == null; t = t.BaseType)
                prop = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) && p.GetIndexParameters().Length == 0);
            return prop;
        }

        object Resolve(string reference)
        {
            // Every leading @ is removed, so a name resolves with or without its @.
            var name = reference.TrimStart('@');
            if (Names.TryGetValue(name, out var value))
                return value;
            throw new ArgumentException("unknown name @" + name);
        }

        object Convert(string text, Type type)
        {
            // The checks below run in this order, so "@..." and "null" are special whatever the
            // target type is.
            text = Unquote(text);
            if (text.StartsWith("@"))
            {
                // A row picked for a field that shows it wrapped (e.g. a lookup item made from the row): the wrapper
                // is made by its constructor taking that row.
                var picked = Resolve(text);
                // When the named object is not already of the wanted type, a constructor of that
                // type taking the object's exact runtime type is used; without one, the object is
                // returned unchanged.
                var wrap = type.IsInstanceOfType(picked) ? null : type.GetConstructor(new[] { picked.GetType() });
                return wrap != null ? wrap.Invoke(new[] { picked }) : picked;
            }
            if (text == "null")
                return null;
            var under = Nullable.GetUnderlyingType(type) ?? type;
            if (under == typeof(string) || under == typeof(object))
                return text;
            if (under == typeof(bool))
                return text.ToLowerInvariant() is "tak" or "true" or "yes" or "1";
            if (under.IsEnum)
                return Enum.Parse(under, text, true);
            if (under == typeof(Guid))
                return Guid.Parse(text);
            // today, today+N, today-N: a date relative to the day the script runs.
            if (under == typeof(Soneta.Types.Date) && text.StartsWith("today", StringComparison.OrdinalIgnoreCase))
                return Soneta.Types.Date.Today.AddDays(text.Length > 5 ? int.Parse(text.Substring(5), CultureInfo.InvariantCulture) : 0);
            // A period as show prints it: from...to (e.g. 2021-03-01...9999-12-31).
            if (under == typeof(Soneta.Types.FromTo) && text.Contains("..."))
            {
                var ends = text.Split("...");
                return new Soneta.Types.FromTo((Soneta.Types.Date)Convert(ends[0], typeof(Soneta.Types.Date)), (Soneta.Types.Date)Convert(ends[1], typeof(Soneta.Types.Date)));
            }
            // From...To (as a period prints): a period of days, each end a date as above.
            if (under == typeof(Soneta.Types.FromTo))
            {
                var ends = text.Split("...");
                return new Soneta.Types.FromTo((Soneta.Types.Date)Convert(ends[0], typeof(Soneta.Types.Date)), (Soneta.Types.Date)Convert(ends[1], typeof(Soneta.Types.Date)));
            }
            // A percentage: 18% (or a fraction, 0.18).
            if (under == typeof(Soneta.Types.Percent))
                return new Soneta.Types.Percent(text.EndsWith("%") ? decimal.Parse(text.TrimEnd('%'), CultureInfo.InvariantCulture) / 100m : decimal.Parse(text, CultureInfo.InvariantCulture));
            // Numbers use the invariant culture, so "1.5" is one and a half.
            if (under.IsPrimitive || under == typeof(decimal))
                return System.Convert.ChangeType(text, under, CultureInfo.InvariantCulture);
            // After the built-in cases, a type is made from text by, in turn, a public static
            // Parse(string), an implicit or explicit conversion from string, and a constructor
            // taking a string.
            var parse = under.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (parse != null)
                return parse.Invoke(null, new object[] { text });
            var op = under.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => (m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == under
                                     && m.GetParameters()[0].ParameterType == typeof(string));
            if (op != null)
                return op.Invoke(null, new object[] { text });
            // A type made from its text by a constructor (e.g. a culture: en-US).
            var fromText = under.GetConstructor(new[] { typeof(string) });
            if (fromText != null)
                return fromText.Invoke(new object[] { text });
            throw new ArgumentException($"can't make a {type.Name} of '{text}'");
        }

        Type FindType(string name)
        {
            var assemblies = new[] { Module, typeof(Login).Assembly };
            // A type matches by full name or by short name; types of the module come before those
            // of the platform assembly that holds Login.
            return assemblies.SelectMany(a => a.GetTypes())
                       .Where(t => t.FullName == name || t.Name == name)
                       .OrderBy(t => t.Assembly == Module ? 0 : 1).FirstOrDefault()
                   ?? throw new ArgumentException("unknown type " + name);
        }

        /// <summary>
        /// The quotes are removed only when the text both starts and ends with one; a lone quote
        /// character stays as it is.
        /// </summary>
        static string Unquote(string s) => s.Length >= 2 && s.StartsWith("\"") && s.EndsWith("\"") ? s.Substring(1, s.Length - 2) : s;

        static List<string> Split(string line)
        {
            var words = new List<string>();
            var current = new System.Text.StringBuilder();
            bool quoted = false;
            int depth = 0;
            foreach (var c in line)
            {
                if (c == '"')
                    quoted = !quoted;
                // Parentheses are counted even inside quotes; spaces split words only outside
                // quotes and parentheses.
                depth += c == '(' ? 1 : c == ')' ? -1 : 0;
                if (c == ' ' && !quoted && depth == 0)
                {
                    if (current.Length > 0)
                        words.Add(current.ToString());
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            if (current.Length > 0)
                words.Add(current.ToString());
            // Quotes around a value after '=' are removed: Name="a b" becomes Name=a b. Other
            // words keep their quotes until Unquote is applied.
            return words.Select(w => w.Contains('=') ? w.Replace("=\"", "=").TrimEnd('"') : w).ToList();
        }

        /// <summary>
        /// Prints a row as its type name followed by its text.
        /// </summary>
        static string Describe(object row) => row == null ? "(none)" : $"{row.GetType().Name} {row}";

        public static string Format(object value)
        {
            if (value == null)
                return "(null)";
            if (value is string s)
                return s;
            // A picker's list (what a GetList<Field>() method offers): its items.
            if (value is Soneta.Business.LookupInfo.EnumerableItem list)
                return Format(list.Items);
            // Rows are printed as single values rather than as lists. Collections print their
            // items recursively, as in "[a, b]"; strings were handled earlier so that they print
            // as text.
            if (value is IEnumerable e && !(value is Row))
                return "[" + string.Join(", ", e.Cast<object>().Select(Format)) + "]";
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
