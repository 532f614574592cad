// Stand-in for the host platform (Soneta.Web.*): in memory, only what src/ calls.
using System.Globalization;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;

namespace Soneta.Web.Business.Workers
{
    /// <summary>Information about the web user.</summary>
    public class WebUserInfoWorker
    {
        /// <summary>The language of the web user's interface (the current UI culture when there is no web user).</summary>
        public virtual CultureInfo UICulture => CultureInfo.CurrentUICulture;
    }

    /// <summary>Information about the web user that is an employee.</summary>
    public class PracownikWebUserInfoWorker : WebUserInfoWorker
    {
        public PracownikWebUserInfoWorker()
        {
        }

        public Pracownik Pracownik { get; set; }

        /// <summary>The culture of the login's web user when that user is this employee.</summary>
        public override CultureInfo UICulture
        {
            get
            {
                var webUser = Pracownik?.Session?.Login?.WebUserInstance;
                if (webUser != null && ReferenceEquals(webUser.Host, Pracownik))
                    return webUser.GetCultureInfo() ?? base.UICulture;
                return base.UICulture;
            }
        }
    }
}

namespace Soneta.Web.Business.Db
{
    /// <summary>Web access module; src/ only reads its settings.</summary>
    public class WebAuthorizationModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new WebAuthorizationModule(session));

        private WebAuthorizationModule(Session session) : base(session)
        {
        }

        public static WebAuthorizationModule GetInstance(ISessionable s) => (WebAuthorizationModule)s?.Session?.Modules[moduleInfo];

        /// <summary>The module's settings (one set per database, shared by its sessions).</summary>
        public WebAuthConfig Config => Session.Login.Shared<WebAuthConfig>();
    }

    public class WebAuthConfig
    {
        public WebAuthOgolne Ogólne { get; } = new WebAuthOgolne();
    }

    public class WebAuthOgolne
    {
        /// <summary>The address of the web application (set by the host; "" when not set).</summary>
        public string enovaNetUrl { get; set; } = "";
    }
}
