// Stand-in for the host platform (Soneta.Business.UI): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Soneta.Business;

namespace Soneta.Business.UI
{
    /// <summary>An element of a form built in code.</summary>
    public class UIElement
    {
        public string Name { get; set; }
        public string CaptionHtml { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
    }

    public class ContainerElement : UIElement
    {
        public List<UIElement> Elements { get; } = new List<UIElement>();
        public string DataContext { get; set; }
    }

    public class StackContainer : ContainerElement { }

    public class RowContainer : ContainerElement { }

    /// <summary>A button that runs a method of the data context.</summary>
    public class CommandElement : UIElement
    {
        public string MethodName { get; set; }
    }

    /// <summary>A field editor bound to a value path ("{Path}").</summary>
    public class FieldElement : UIElement
    {
        public string EditValue { get; set; }
        public string TagInfo { get; set; }
    }

    /// <summary>Includes the form part of another source.</summary>
    public class IncludeContainer : ContainerElement
    {
        public string Source { get; set; }
    }

    public enum ControlEditKind { Default = 0, Memo, HtmlEditor }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ControlEditAttribute : Attribute
    {
        public ControlEditAttribute(ControlEditKind kind) { Kind = kind; }
        public ControlEditKind Kind { get; }
    }

    /// <summary>Marks a row class that is shown as a task view.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TaskViewAttribute : Attribute
    {
        public TaskViewAttribute() { }
    }

    /// <summary>A file picked by the user: its name and content.</summary>
    public class NamedStream
    {
        public NamedStream(string fileName, Stream stream) { FileName = fileName; Stream = stream; }
        public string FileName { get; }
        public Stream Stream { get; }
    }

    /// <summary>An object that handles field changes of a form part (its members are found by name).</summary>
    public interface IFieldExtender
    {
    }

    public enum ReportResultFormat { Pdf = 0, Html, Xml }
    public enum ReportFormats { PDF = 0, HTML, XML }

    /// <summary>A request to render a report template for a context.</summary>
    public class ReportResult
    {
        public object Context { get; set; }
        public Type DataType { get; set; }
        public string TemplateFileName { get; set; }
        public ReportResultFormat Format { get; set; }
        public ReportFormats OutputFormat { get; set; }
        /// <summary>Password that protects the output document (empty: none).</summary>
        public string Password { get; set; }
    }

    public interface IReportService
    {
        Stream GenerateReport(ReportResult result);
    }

    /// <summary>
    /// The stand-in's report renderer: it does not render templates. It returns a short plain-text
    /// placeholder (marked as such) naming the template, the data type and the context's rows.
    /// </summary>
    public class PlainTextReportService : IReportService
    {
        public Stream GenerateReport(ReportResult result)
        {
            var sb = new StringBuilder();
            sb.AppendLine("%PDF-placeholder (plain text from the host stand-in, not a real PDF)");
            sb.AppendLine("Template: " + (result?.TemplateFileName ?? ""));
            sb.AppendLine("Format: " + (result?.Format.ToString() ?? "") + "/" + (result?.OutputFormat.ToString() ?? ""));
            if (!string.IsNullOrEmpty(result?.Password)) sb.AppendLine("Password protected: yes (the placeholder is not encrypted)");
            sb.AppendLine("Data type: " + (result?.DataType?.FullName ?? ""));
            if (result?.Context is Context cx && result.DataType != null)
                sb.AppendLine("Data: " + (cx[result.DataType]?.ToString() ?? ""));
            return new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString()), false);
        }
    }
}
