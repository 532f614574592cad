/*
 * Row class for PrzyczynaAkt. ToString returns NazwaEN when the session culture is en-US and Nazwa
 * otherwise, including when there is no session. Definicje builds its view of the PrzyczynyDef
 * rows indexed by this row once per instance and caches it.
 */
using Soneta.Business;
using Soneta.Business.App;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.core.Model
{
	public class PrzyczynaAkt : KwestionariuszCoreModule.PrzyczynaAktRow
	{
		private ViewInfo definicje;

		public override string ToString()
		{
			if (base.Session == null)
			{
				return Nazwa;
			}
			return (Tools.GetCultureInfo(base.Session)?.ToString() == "en-US") ?
				NazwaEN : Nazwa;
		}

		public string NazwaV => ToString();

		public ViewInfo DefinicjeView()
		{
			ViewInfo viewInfo = new ViewInfo();
			viewInfo.CreateView += delegate (object sender, CreateViewEventArgs args)
			{
				View<PrzyczynaDef> instance = KwestionariuszModuleModule.GetInstance(base.Session).PrzyczynyDef.WgPrzyczynaAkt[this].CreateView();
				args.View = instance;
			};
			return viewInfo;
		}

		public ViewInfo Definicje => definicje ?? (definicje = DefinicjeView());
	}
}
