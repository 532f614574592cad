// Stand-in for the host platform (Soneta.Business): in memory, only what src/ calls.
namespace Soneta.Business
{
    /// <summary>Something that can be assigned a task or a notification (an operator, an employee...).</summary>
    public interface ITaskUser
    {
    }

    /// <summary>A row that can be approved by a user (a button runs OnApproving/OnApprove/OnApproved).</summary>
    public interface IApprovable
    {
        bool IsAllowed { get; }
        string ButtonCaption { get; }
        object OnApproving(Context context);
        void OnApprove(Context context);
        object OnApproved(Context context);
        object OnUndoApproving(Context context);
    }

    /// <summary>An object that names another one to fill e-mail templates from.</summary>
    public interface IEmailReportPathDescriptor
    {
        object RowForPathDescriptor { get; }
    }
}

namespace Soneta.Business.Licence
{
    /// <summary>Placeholder so that src/'s `using Soneta.Business.Licence;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Business.Views
{
    /// <summary>Placeholder so that src/'s `using Soneta.Business.Views;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Business.Compiler
{
    /// <summary>Placeholder so that src/'s `using Soneta.Business.Compiler;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Business.DbEngine
{
    /// <summary>Placeholder so that src/'s `using Soneta.Business.DbEngine;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Business.Binding
{
    /// <summary>Placeholder so that src/'s `using Bind = Soneta.Business.Binding;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Business.Design
{
    /// <summary>Converts currency values for display (a plain TypeConverter in the stand-in).</summary>
    public class CurrencyConverter : System.ComponentModel.TypeConverter
    {
    }
}
