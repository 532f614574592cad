/*
 * Keeps the fields of a citizenship row consistent through its property setters. Nazwa turns
 * recognised forms of Polish into the canonical "polskie" and then clears the foreigner health
 * basis. The taxpayer-number kind either clears the number and country fields or copies a passport
 * number from the root document. The country code and the country name fill each other through
 * Adres lookups, DataZmiany gates the legal basis, and the IsReadOnly predicates repeat these
 * rules.
 */
using System;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business.App;
using Soneta.Tools;
using System.Data;
using Soneta.Core;
using Soneta.Config;
using Soneta.Kadry.Polska.Rozszerzenia;
using Soneta.VAT;
using Soneta.Zadania;
using Soneta.CRM;
using Soneta.Technology;
using Soneta.Ewidencja;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;

namespace dorbenor.kwestionariusze.Model
{
    public class ObywatelstwoQuest : KwestionariuszModuleModule.ObywatelstwoQuestRow
    {
        static readonly public string Polskie = "polskie";
        /// <summary>
        /// Length of "polskie"; it caps how many leading characters of the input the Nazwa setter
        /// compares.
        /// </summary>
        static readonly int PlLen = 7;

        /// <summary>
        /// Locked whenever the row itself is read-only or the taxpayer number kind is Brak,
        /// matching the fields the RodzajNumeruPodatnika setter clears.
        /// </summary>
        public bool IsReadOnlyKodKrajuDokumentu()
        {
            return IsReadOnly() || this.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak;
        }

        public bool IsReadOnlyKrajDokumentu()
        {
            return IsReadOnly() || this.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak;
        }

        public bool IsReadOnlyNumerPodatnika()
        {
            return IsReadOnly() || this.RodzajNumeruPodatnika == KodRodzajNumeruPodatnika.Brak;
        }

        /// <summary>
        /// Locked without a DataZmiany, since the PodstawaPrawnaZmiany setter throws in that case.
        /// </summary>
        public bool IsReadOnlyPodstawaPrawnaZmiany()
        {
            return IsReadOnly() || this.DataZmiany == Date.Empty;
        }

        public bool IsReadOnlyPodstZdrowCudzoziemca()
        {
            return IsReadOnly() || this.Nazwa == Polskie;
        }

        public bool IsReadOnlyRodzajDokumentu()
        {
            return IsReadOnly() || this.Nazwa == Polskie;
        }

        protected override void OnAdded()
        {
            base.OnAdded();

            // When the root's Status does not have the bit with value 16 set and no name is
            // stored, the name is defaulted through the Nazwa setter, which also resets
            // PodstZdrowCudzoziemca to Brak.
            if (((int)this.Root.Status & 16) == 0 && string.IsNullOrEmpty(base.Nazwa))
                this.Nazwa = ObywatelstwoQuest.Polskie;
        }

        /// <summary>
        /// Writes the base field directly, skipping the public setter's DataZmiany check; the
        /// DataZmiany setter needs this to clear the value after the date is emptied.
        /// </summary>
        internal void SetPodstawaPrawnaZmiany(string value)
        {
            base.PodstawaPrawnaZmiany = value;
        }

        public override string ToString()
        {
            return this.Nazwa;
        }

        [Soneta.Business.AttributeInheritance]
        public Date DataZmiany
        {
            get
            {
                return base.DataZmiany;
            }
            set
            {
                base.DataZmiany = value;
                if (this.DataZmiany != Date.Empty)
                    return;
                this.SetPodstawaPrawnaZmiany("");
            }
        }

        /// <summary>
        /// Cast of the parent's root; it throws for any other root type, so RodzajNumeruPodatnika
        /// reads it only after an is check.
        /// </summary>
        private ZmianaDanych ZmianaDanych
        {
            get
            {
                return (ZmianaDanych)this.Parent.Root;
            }
        }

        /// <summary>
        /// Same cast for OswiadczenieZlec roots.
        /// </summary>
        private OswiadczenieZlec OswiadczenieZlec
        {
            get
            {
                return (OswiadczenieZlec)this.Parent.Root;
            }
        }

        [Soneta.Business.AttributeInheritance]
        public string KodKrajuDokumentu
        {
          get
          {
            return base.KodKrajuDokumentu;
          }
          set
          {
            // After storing the code, looks up the country name. An empty or unknown code leaves
            // KrajDokumentu unchanged, and a longer name is cut to KrajDokumentuLength. The name
            // is written to the base field, so the KrajDokumentu setter does not look the code up
            // again.
            base.KodKrajuDokumentu = value;
            if (this.KodKrajuDokumentu == "")
              return;
            string nazwaKraju = Adres.NazwaKraju(this.KodKrajuDokumentu, this);
            if (nazwaKraju == "")
              return;
            if (nazwaKraju.Length > KrajDokumentuLength)
              nazwaKraju = nazwaKraju.Substring(0, KrajDokumentuLength);
            base.KrajDokumentu = nazwaKraju;
          }
        }

        [Soneta.Business.AttributeInheritance]
        public string KrajDokumentu
        {
          get
          {
            return base.KrajDokumentu;
          }
          set
          {
            // Mirror of KodKrajuDokumentu: a recognised name sets the code through the base field,
            // cut to KodKrajuDokumentuLength.
            base.KrajDokumentu = value;
            if (this.KrajDokumentu == "")
              return;
            string kodKraju = Adres.KodKrajuWgNazwy(this.KrajDokumentu, this);
            if (kodKraju == "")
              return;
            if (kodKraju.Length > KodKrajuDokumentuLength)
              kodKraju = kodKraju.Substring(0, KodKrajuDokumentuLength);
            base.KodKrajuDokumentu = kodKraju;
          }
        }

        [Soneta.Business.AttributeInheritance]
        public string Nazwa
        {
          get
          {
            return base.Nazwa;
          }
          set
          {
            // Uppercases the input, so a null value throws here, and treats PL, POLSKA or any
            // prefix of POLSKIE as Polish. For example, "pol" is compared with "POL" and becomes
            // "polskie", while "polskiego" is longer than 7, is compared with the whole "POLSKIE"
            // and is kept as typed. An empty string matches the empty prefix and also becomes
            // "polskie".
            string str = value.ToUpper();
            if (str == "PL" || str == "POLSKA" || str == ObywatelstwoQuest.Polskie.ToUpper().Substring(0, str.Length <= ObywatelstwoQuest.PlLen ? str.Length : ObywatelstwoQuest.PlLen))
              base.Nazwa = ObywatelstwoQuest.Polskie;
            else
              base.Nazwa = value;
            if (this.Nazwa != ObywatelstwoQuest.Polskie)
              return;
            this.PodstZdrowCudzoziemca = PodstZdrowCudzoziemca.Brak;
          }
        }

        [Soneta.Business.AttributeInheritance]
        public string PodstawaPrawnaZmiany
        {
          get
          {
            return base.PodstawaPrawnaZmiany;
          }
          set
          {
            // Changing the legal basis without a DataZmiany throws ReadOnlyException.
            if (this.DataZmiany == Date.Empty)
              throw new Soneta.Business.ReadOnlyException(this, this.PodstawaPrawnaZmiany);
            base.PodstawaPrawnaZmiany = value;
          }
        }

        [Soneta.Business.AttributeInheritance]
        public KodRodzajNumeruPodatnika RodzajNumeruPodatnika
        {
          get
          {
            return base.RodzajNumeruPodatnika;
          }
          set
          {
            base.RodzajNumeruPodatnika = value;
            switch (this.RodzajNumeruPodatnika)
            {
              // Brak clears the number and both country fields; the empty values make both country
              // setters return before any lookup.
              case KodRodzajNumeruPodatnika.Brak:
                this.NumerPodatnika = "";
                this.KodKrajuDokumentu = "";
                this.KrajDokumentu = "";
                break;
              case KodRodzajNumeruPodatnika.InnyNumerIdentyfikacyjny:
                // A passport number from the root document is copied only when no taxpayer number
                // is stored yet; an existing number is kept.
                if (this.Parent.Root is ZmianaDanych && this.NumerPodatnika == "" && this.ZmianaDanych.InnyTypDok == KodRodzajuDokumentu.Paszport)
                {
                  string numerDokumentu = this.ZmianaDanych.NumerInnyDok;

                  this.NumerPodatnika = numerDokumentu;
                }
                if (this.Parent.Root is OswiadczenieZlec && this.NumerPodatnika == "" && this.OswiadczenieZlec.InnyTypDok == KodRodzajuDokumentu.Paszport)
                {
                  string numerDokumentu = this.OswiadczenieZlec.NumerInnyDok;

                  this.NumerPodatnika = numerDokumentu;
                }
                break;
            }
          }
        }
    }
  }
