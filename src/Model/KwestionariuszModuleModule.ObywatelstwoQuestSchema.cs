using System;

namespace dorbenor.kwestionariusze.Model
{
    #region Delegates
    public partial class KwestionariuszModuleModule : Soneta.Business.Module
    {
        public static partial class ObywatelstwoQuestSchema
        {
            #region Add support for RowDelegate
            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="PodstawaPrawnaZmianyAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddPodstawaPrawnaZmianyAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                PodstawaPrawnaZmianyAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(PodstawaPrawnaZmianyAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="PodstZdrowCudzoziemcaBeforeEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddPodstZdrowCudzoziemcaBeforeEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow, Soneta.Kadry.PodstZdrowCudzoziemca> value)
            {
                PodstZdrowCudzoziemcaBeforeEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow, Soneta.Kadry.PodstZdrowCudzoziemca>)Delegate.Combine(PodstZdrowCudzoziemcaBeforeEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="PodstZdrowCudzoziemcaAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddPodstZdrowCudzoziemcaAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                PodstZdrowCudzoziemcaAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(PodstZdrowCudzoziemcaAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="RodzajNumeruPodatnikaBeforeEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddRodzajNumeruPodatnikaBeforeEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow, Soneta.Kadry.KodRodzajNumeruPodatnika> value)
            {
                RodzajNumeruPodatnikaBeforeEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow, Soneta.Kadry.KodRodzajNumeruPodatnika>)Delegate.Combine(RodzajNumeruPodatnikaBeforeEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="RodzajNumeruPodatnikaAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddRodzajNumeruPodatnikaAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                RodzajNumeruPodatnikaAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(RodzajNumeruPodatnikaAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="NumerPodatnikaBeforeEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddNumerPodatnikaBeforeEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string> value)
            {
                NumerPodatnikaBeforeEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string>)Delegate.Combine(NumerPodatnikaBeforeEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="NumerPodatnikaAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddNumerPodatnikaAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                NumerPodatnikaAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(NumerPodatnikaAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="RodzajDokumentuBeforeEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddRodzajDokumentuBeforeEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string> value)
            {
                RodzajDokumentuBeforeEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string>)Delegate.Combine(RodzajDokumentuBeforeEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="RodzajDokumentuAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddRodzajDokumentuAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                RodzajDokumentuAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(RodzajDokumentuAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="KrajDokumentuBeforeEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddKrajDokumentuBeforeEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string> value)
            {
                KrajDokumentuBeforeEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string>)Delegate.Combine(KrajDokumentuBeforeEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="KrajDokumentuAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddKrajDokumentuAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                KrajDokumentuAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(KrajDokumentuAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="KodKrajuDokumentuBeforeEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddKodKrajuDokumentuBeforeEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string> value)
            {
                KodKrajuDokumentuBeforeEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow, string>)Delegate.Combine(KodKrajuDokumentuBeforeEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="KodKrajuDokumentuAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddKodKrajuDokumentuAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                KodKrajuDokumentuAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(KodKrajuDokumentuAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OgraniczonyObowiazekPodatkowyBeforeEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOgraniczonyObowiazekPodatkowyBeforeEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow, bool> value)
            {
                OgraniczonyObowiazekPodatkowyBeforeEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow, bool>)Delegate.Combine(OgraniczonyObowiazekPodatkowyBeforeEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OgraniczonyObowiazekPodatkowyAfterEdit"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOgraniczonyObowiazekPodatkowyAfterEdit(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                OgraniczonyObowiazekPodatkowyAfterEdit = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(OgraniczonyObowiazekPodatkowyAfterEdit, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OnLoaded"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                OnLoaded = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(OnLoaded, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OnAdded"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOnAdded(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                OnAdded = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(OnAdded, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OnEditing"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOnEditing(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                OnEditing = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(OnEditing, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OnDeleting"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOnDeleting(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                OnDeleting = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(OnDeleting, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OnDeleted"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOnDeleted(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                OnDeleted = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(OnDeleted, value);
            }

            /// <summary>
            /// Dodaje procedurę obsługi zdarzenia <see cref="OnRepacked"/>.
            /// </summary>
            /// <param name="value">Metoda obsługująca zdarzenie.</param>
            public static void AddOnRepacked(Soneta.Business.RowDelegate<ObywatelstwoQuestRow> value)
            {
                OnRepacked = (Soneta.Business.RowDelegate<ObywatelstwoQuestRow>)Delegate.Combine(OnRepacked, value);
            }
            #endregion Add support for RowDelegate

        }
    }
    #endregion Delegates
}
