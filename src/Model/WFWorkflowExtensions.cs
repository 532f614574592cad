/*
 * Ties a workflow to the questionnaire row created for it and routes workflow actions, task
 * operators and notifications to that row. WgWFWorkflow is the shared lookup: WykonajAkcje and
 * IsEnable call it first and stop when it returns null, while GenerujKwestionariusz calls it so a
 * workflow never gets a second row. Creation goes through CreateWniosekGeneric, which picks a
 * Generuj factory by the requested row type. The notification helpers only forward to
 * PowiadomienieKwest.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Workflow;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Metody do celow podrecznych
/// </summary>
namespace dorbenor.kwestionariusze.Model
{
	#region Klasy
	public static class WFWorkflowExtensions
	{
		/// <summary>
		/// Each action value reaches the row only if the row implements the matching interface; a
		/// row without that interface, or an action value with no case, is silently ignored, so a
		/// new action needs both a case here and the interface on the row type.
		/// </summary>
		public static void WykonajAkcje(this AkcjeKwestionariusza akcja, WFWorkflow workflow)
		{
			var row = workflow.WgWFWorkflow();
			// No questionnaire row is linked to this workflow yet, so there is nothing to act on.
			if (row == null)
			{
                 return;
			}
			switch (akcja)
			{
				case AkcjeKwestionariusza.AkcjaDoAkceptacji:
				    (row as IKwestionariuszDoAkceptacji)?.AkcjaDoAkceptacji();
				    break;
				case AkcjeKwestionariusza.WalidacjaDoAkceptacji:
				    (row as IKwestionariuszDoAkceptacjiWalidacja)?.WalidacjaDoAkceptacji();
				    break;
				case AkcjeKwestionariusza.AkcjaZaakceptuj:
				    (row as IKwestionariuszAkceptacja)?.AkcjaZaakceptuj();
				    break;
				case AkcjeKwestionariusza.WalidacjaZaakceptuj:
				    (row as IKwestionariuszAkceptacjaWalidacja)?.WalidacjaZaakceptuj();
				    break;
				case AkcjeKwestionariusza.AkcjaOdrzuc:
				    (row as IKwestionariuszOdrzucenie)?.AkcjaOdrzuc();
				    break;
				case AkcjeKwestionariusza.WalidacjaOdrzuc:
				    (row as IKwestionariuszOdrzucenieWalidacja)?.WalidacjaOdrzuc();
				    break;
				case AkcjeKwestionariusza.AkcjaDoPoprawy:
				    (row as IKwestionariuszDoPoprawy)?.AkcjaDoPoprawy();
				    break;
				case AkcjeKwestionariusza.WalidacjaDoPoprawy:
				    (row as IKwestionariuszDoPoprawyWalidacja)?.WalidacjaDoPoprawy();
				    break;
				case AkcjeKwestionariusza.AkcjaAnuluj:
				    (row as IKwestionariuszAnulowanie)?.AkcjaAnuluj();
				    break;
				case AkcjeKwestionariusza.WalidacjaAnulowanie:
				    (row as IKwestionariuszAnulowanieWalidacja)?.WalidacjaAnuluj();
				    break;	    
                case AkcjeKwestionariusza.AkcjaPotwierdz:
                    (row as IKwestionariuszPotwierdz)?.AkcjaPotwierdz();
                    break;
                case AkcjeKwestionariusza.WalidacjaPotwierdz:
                    (row as IKwestionariuszPotwierdzWalidacja)?.WalidacjaPotwierdz();
                    break;
                // This validation value calls WalidacjaPage on IKwestionariuszPageWalidacja rather
                // than a method named after the action.
                case AkcjeKwestionariusza.WalidacjaZaakceptujPage:
                    (row as IKwestionariuszPageWalidacja)?.WalidacjaPage();
                    break;
            }
			
		}
		/// <summary>
		/// CanCreate, CreateContent and CreateRecipients hold no logic of their own; they let a
		/// workflow step or recipient enum value act as the receiver and forward to
		/// PowiadomienieKwest with the arguments reordered.
		/// </summary>
		public static bool CanCreate(this KrokiKwestWorkflow krok, WFWorkflow workflow,Task task, OperatorKwestWorkflow odbiorca)
		{
			return PowiadomienieKwest.CanCreate(workflow,task,krok,odbiorca);
		}
		public static void CreateContent(this KrokiKwestWorkflow krok, WFWorkflow workflow,
			OperatorKwestWorkflow odbiorca,ref SysNotificationContentHandleEventArgs args)
		{	
			PowiadomienieKwest.CreateContent(workflow,krok,odbiorca,ref args);
		}
		public static void CreateRecipients(this OperatorKwestWorkflow odbiorca, WFWorkflow workflow,
			ref SysNotificationRecipientsExpressionHandleEventArgs args)
		{
			PowiadomienieKwest.CreateRecipients(workflow,odbiorca,ref args);
		}
		/// <summary>
		/// Returns the same workflow whether it creates a row or finds one already linked, so a
		/// repeated call does not create a duplicate questionnaire.
		/// </summary>
		public static WFWorkflow GenerujKwestionariusz<T>(this WFWorkflow workflow, Context context) where T : IRow
		{
			Pracownik pracownik = null;
			var webUser = workflow.Session.Login.WebUserInstance;
			var kwestionariusz = workflow.WgWFWorkflow() as IKwestionariusz;
			if (kwestionariusz != null)
			{
				return kwestionariusz.WFWorkflow;
			}
			// A web login whose host object is a Pracownik is resolved to that employee through
			// the host row's ID; any other web host leaves pracownik null and ends in the
			// exception below.
			if (webUser != null && typeof(Pracownik).IsAssignableFrom(webUser.HostType))
			{
				pracownik = KadryModule.GetInstance(workflow.Session).Pracownicy[((IRow)webUser.Host).ID];
			}

			// For a non-web login the employee comes from the Context entry keyed by the Pracownik
			// type, replacing any value set above.
			if (!workflow.Session.Login.IsWebUser)
			{
				pracownik = (Pracownik)context[typeof(Pracownik)];
			}

			if (pracownik == null)
			{
				throw new Exception("Pracownik - null");
			}
			// CreateWniosekGeneric throws KeyNotFoundException rather than returning null when T
			// is not one of its registered types.
			if (CreateWniosekGeneric<T>(workflow, pracownik,context) == null)
			{
				throw new Exception("Nie mozna utworzyć wniosku o typie T");
			}

			return workflow;
		}
		/// <summary>
		/// Assigns the task's operator from the linked questionnaire: the questionnaire's employee
		/// for OperatorKwestWorkflow.Pracownik, or the role whose GUID text is stored on the
		/// questionnaire definition for OperatorKwestWorkflow.Rola.
		/// </summary>
		public static void IsEnable(this OperatorKwestWorkflow akcja, Task task)
		{
			var workflow = (WFWorkflow) task.WFWorkflow;
			if (workflow == null)
			{
				throw new NullReferenceException("Brak workflow dla Taska task");
			}
			var row = workflow.WgWFWorkflow();
			if (row == null)
			{
				return;
			}
			// Entity is the setting left in place for operator values with no case and for a row
			// that does not implement IKwestionariusz.
			task.OperatorRoleType = OperatorRoleType.Entity;
			switch (akcja)
			{
				case OperatorKwestWorkflow.Pracownik:
					if (row is IKwestionariusz kwestionariusz)
					{
						task.OperatorRoleType = OperatorRoleType.Entity;
						task.TaskUser = kwestionariusz.Pracownik;
					}

					break;
				case OperatorKwestWorkflow.Rola:
					if (row is IKwestionariusz kwestionariusz2 )
					{
						// An empty role text is rejected here; any other text must be a valid GUID
						// string, because the Guid constructor throws FormatException otherwise.
						if (kwestionariusz2.Definicja.Rola == "")
						{
							throw new NullReferenceException("Brak roli na definicji kwestionariusza");
						}
						task.OperatorRoleType = OperatorRoleType.Role;
						task.RoleGuid= new Guid(kwestionariusz2.Definicja.Rola);
					}
					break;
			}
		}

      /// <summary>
      /// Maps each supported questionnaire type to its static Generuj factory and runs only the one
      /// keyed by typeof(T); the lambdas defer creation, so no other factory runs. A T outside
      /// these seventeen keys makes the indexer throw KeyNotFoundException. The double cast through
      /// IRow lets each factory's result be converted to the generic T.
      /// </summary>
      private static T CreateWniosekGeneric<T>(WFWorkflow workflow, Pracownik pracownik, Context context) where T : IRow
		{
			return new Dictionary<Type, Func<T>>
			{
            {typeof (dorbenor.kwestionariusze.Model.DeklaracjaOpieki), () => (T)(IRow)DeklaracjaOpieki.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.KosztPrzychod), () => (T)(IRow)KosztPrzychod.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.NowyPracownik), () => (T)(IRow)NowyPracownik.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.NowyRachunek), () => (T)(IRow)NowyRachunek.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.OswiadczeniePIT2), () => (T)(IRow)OswiadczeniePIT2.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.OswiadczenieZlec), () => (T)(IRow)OswiadczenieZlec.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.OswiadczePrzychod), () => (T)(IRow)OswiadczePrzychod.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.TypRozliczenie), () => (T)(IRow)TypRozliczenie.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.UprawnieniaRodz), () => (T)(IRow)UprawnieniaRodz.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.WyrejestrRodziny), () => (T)(IRow)WyrejestrRodziny.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.Zaswiadczenie), () => (T)(IRow)Zaswiadczenie.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.ZaswiadczenieZat), () => (T)(IRow)ZaswiadczenieZat.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.ZaswiadczZatPrzy), () => (T)(IRow)ZaswiadczZatPrzy.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.ZgloszenieRodziny), () => (T)(IRow)ZgloszenieRodziny.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.ZgodaWysylkiDekl), () => (T)(IRow)ZgodaWysylkiDekl.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.ZmianaDanych), () => (T)(IRow)ZmianaDanych.Generuj(workflow,pracownik) },
            {typeof (dorbenor.kwestionariusze.Model.ZmianaRachunku), () => (T)(IRow)ZmianaRachunku.Generuj(workflow,pracownik) }
            }[typeof(T)]();		
		}
		/// <summary>
		/// Finds the questionnaire row bound to a workflow by asking each module table's
		/// WgWFWorkflow index in turn and returning the first non-null hit, or null when no table
		/// holds one. The list fixes the search order and the dictionary supplies the lookup per
		/// type, so every type in the list needs a dictionary entry or the indexer throws
		/// KeyNotFoundException.
		/// </summary>
		public static IRow WgWFWorkflow(this WFWorkflow workflow)
		{
			var module = KwestionariuszModuleModule.GetInstance(workflow.Session);
         var typy = new List<Type>();
            // Dodanie typów do listy
            typy.Add(typeof(dorbenor.kwestionariusze.Model.DeklaracjaOpieki));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.KosztPrzychod));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.NowyPracownik));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.NowyRachunek));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.OswiadczeniePIT2));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.OswiadczenieZlec));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.OswiadczePrzychod));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.TypRozliczenie));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.UprawnieniaRodz));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.WyrejestrRodziny));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.Zaswiadczenie));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.ZaswiadczenieZat));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.ZaswiadczZatPrzy));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.ZgloszenieRodziny));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.ZgodaWysylkiDekl));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.ZmianaDanych));
            typy.Add(typeof(dorbenor.kwestionariusze.Model.ZmianaRachunku));

         // Rows of UprawnieniaRodz subclasses, such as those made by UprawnieniaRodzRozszerzony,
         // are stored in the UprawnieRodz table and are found through the UprawnieniaRodz entry.
         var dictionary = new Dictionary<Type, Func<IRow>>
         {
            { typeof(dorbenor.kwestionariusze.Model.DeklaracjaOpieki), () => module.DeklaracjeOpieki.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.KosztPrzychod), () => module.KosztyPrzychod.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.NowyPracownik), () => module.NowyPrac.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.NowyRachunek), () => module.NowyRach.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.OswiadczeniePIT2), () => module.OswiadczPIT2.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.OswiadczenieZlec), () => module.OswiadczeniaZlec.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.OswiadczePrzychod), () => module.OswiadPrzychod.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.TypRozliczenie), () => module.TypRozliczenia.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.UprawnieniaRodz), () => module.UprawnieRodz.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.WyrejestrRodziny), () => module.WyrejestrRodz.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.Zaswiadczenie), () => module.Zaswiadczenia.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.ZaswiadczenieZat), () => module.ZaswiadczeniaZat.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.ZaswiadczZatPrzy), () => module.ZaswiadZatPrzy.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.ZgloszenieRodziny), () => module.ZgloszeniaRodz.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.ZgodaWysylkiDekl), () => module.ZgodyWysylkiDekl.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.ZmianaDanych), () => module.ZmianyDanych.WgWFWorkflow[workflow] },
            { typeof(dorbenor.kwestionariusze.Model.ZmianaRachunku), () => module.ZmianyRachunku.WgWFWorkflow[workflow] }
         };

         // The query is lazy, so FirstOrDefault stops at the first type whose table has a row for
         // this workflow and no later table is queried.
         var typ = typy.Where(item => dictionary[item]() != null).Select(item => dictionary[item]());
			return typ.FirstOrDefault();
		}
	}
	#endregion// Kod
}
