/*
 * Holds the editable fields of a personal-data change questionnaire row: names, birth data, PESEL
 * or another identity document, contact person, disability, pension, health fund, tax office and
 * tax identifier. Each getter reads from a record that is loaded on first access. Each setter
 * follows the same order: the BeforeEdit hook on ZmianaDanychSchema, trimming and length checks,
 * GetEdit, storing into the record, registering session verifiers when the row is not Detached,
 * then the AfterEdit hook. The ZmianaDanychSchema delegates are static, so they are shared by
 * every row, and the lifecycle overrides also forward to them after calling the base. Nested
 * RequiredVerifier classes are registered in OnAdded to check the mandatory fields.
 */
namespace dorbenor.kwestionariusze.Model 
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Soneta.Types;
    using Soneta.Business;
    using Soneta.Business.App;
    using dorbenor.kwestionariusze.Verifier;
    using Soneta.Core;
    using Soneta.Deklaracje;
    using Soneta.Kadry;
    using Soneta.CRM;
    using Soneta.Tools;
    using Soneta.Handel;
    
    public partial class KwestionariuszModuleModule : Module
    {
        public abstract partial class ZmianaDanychRow : GuidedRow, IRowInvoker
        {
            /// <summary>
            /// Nazwisko is the only string property here that rejects empty input in its setter,
            /// which matches its Required attribute.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Nazwisko")]
            [MaxLength(81)]
            [Required()]
            public string Nazwisko
            {
                // The record is loaded on the first read when it is still null; later reads use
                // the cached record directly.
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.Nazwisko;
                }
                // The value passes through the hook, trimming and validation before GetEdit, so a
                // rejected value throws before the row enters edit mode or changes the record.
                set
                { 
                    // The hook receives the value by ref and may replace it; trimming and checks
                    // run on whatever the hook leaves.
                    ZmianaDanychSchema.NazwiskoBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        // Only trailing whitespace is removed, so "Kowalski   " is stored as
                        // "Kowalski" while leading spaces remain and count toward the length.
                        value = value.TrimEnd();
                    }
                    // Because this check runs after trimming, an input of only spaces such as "
                    // " becomes "" and is rejected the same way as null or empty.
                    if (string.IsNullOrEmpty(value))
                    { 
                        throw new Soneta.Business.RequiredException(this, "Nazwisko");
                    }
                    // The length is measured after trimming, so a value exactly NazwiskoLength
                    // characters long followed by trailing spaces is accepted.
                    if (value.Length > ZmianaDanychRow.NazwiskoLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "Nazwisko", ZmianaDanychRow.NazwiskoLength);
                    }
                    // GetEdit receives whether the record is still unloaded, since a setter can
                    // run before any getter has loaded it.
                    this.GetEdit(record == null, false);
                    record.Nazwisko = value;
                    // The after-edit hook runs only when every earlier step succeeded, so it sees
                    // the new value already in the record.
                    ZmianaDanychSchema.NazwiskoAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Unlike Nazwisko, this field has no emptiness check, so an empty trimmed string is
            /// stored as is.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Imię matki")]
            [MaxLength(30)]
            public string ImieMatki
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.ImieMatki;
                }
                set
                { 
                    ZmianaDanychSchema.ImieMatkiBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    // The limit is ImieMatkiLength; a longer trimmed value raises
                    // ValueToLongException carrying the field name "ImieMatki" and the limit.
                    if (value.Length > ZmianaDanychRow.ImieMatkiLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "ImieMatki", ZmianaDanychRow.ImieMatkiLength);
                    }
                    this.GetEdit(record == null, false);
                    record.ImieMatki = value;
                    ZmianaDanychSchema.ImieMatkiAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Same trim-and-length sequence as ImieMatki, checked against ImieOjcaLength.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Imię ojca")]
            [MaxLength(30)]
            public string ImieOjca
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.ImieOjca;
                }
                set
                { 
                    ZmianaDanychSchema.ImieOjcaBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.ImieOjcaLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "ImieOjca", ZmianaDanychRow.ImieOjcaLength);
                    }
                    this.GetEdit(record == null, false);
                    record.ImieOjca = value;
                    ZmianaDanychSchema.ImieOjcaAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// A Date value needs no trimming or length check, so the setter goes straight from the
            /// hook to GetEdit.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Data urodzenia")]
            public Date Urodzony
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.Urodzony;
                }
                set
                { 
                    ZmianaDanychSchema.UrodzonyBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.Urodzony = value;
                    // Verifiers are registered only for a row attached to a session; a row still
                    // Detached gets none from this setter.
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        // The birth date is one of the inputs of KwestPeselDataVerifier, which the
                        // PESEL setter also registers.
                        this.Session.Verifiers.Add(new KwestPeselDataVerifier((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.UrodzonyAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Trimmed and checked against MiejsceUrodzeniaLength in the same way as the other text
            /// fields.
            /// </summary>
            [Category("ogolne")]
            [Caption("Miejsce urodzenia (miejscowość)")]
            [MaxLength(26)]
            public string MiejsceUrodzenia
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.MiejsceUrodzenia;
                }
                set
                { 
                    ZmianaDanychSchema.MiejsceUrodzeniaBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.MiejsceUrodzeniaLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "MiejsceUrodzenia", ZmianaDanychRow.MiejsceUrodzeniaLength);
                    }
                    this.GetEdit(record == null, false);
                    record.MiejsceUrodzenia = value;
                    ZmianaDanychSchema.MiejsceUrodzeniaAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Setting PESEL registers the largest group of verifiers in this class, four in total.
            /// </summary>
            [Category("Ogólne")]
            [Caption("PESEL")]
            [MaxLength(11)]
            public string PESEL
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.PESEL;
                }
                set
                { 
                    ZmianaDanychSchema.PESELBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    // The check uses PESELLength after trimming, so trailing spaces never make the
                    // value too long.
                    if (value.Length > ZmianaDanychRow.PESELLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "PESEL", ZmianaDanychRow.PESELLength);
                    }
                    this.GetEdit(record == null, false);
                    record.PESEL = value;
                    // All four verifiers are added together in this order, and only while the row
                    // is not Detached.
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new InnyPeselVeryfik((ZmianaDanych)this));
                        this.Session.Verifiers.Add(new KwestPeselVerifier((ZmianaDanych)this));
                        this.Session.Verifiers.Add(new KwestPeselDataVerifier((ZmianaDanych)this));
                        this.Session.Verifiers.Add(new PeselVeryfik((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.PESELAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Changing the document type registers KwestPeselVerifier, the same verifier the PESEL
            /// setter adds, so both inputs lead to the same check.
            /// </summary>
            [Category("Ogólne")]
            [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
            public KodRodzajuDokumentu InnyTypDok
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.InnyTypDok;
                }
                set
                { 
                    ZmianaDanychSchema.InnyTypDokBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.InnyTypDok = value;
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new KwestPeselVerifier((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.InnyTypDokAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// The document number is trimmed, checked against NumerInnyDokLength and, once
            /// attached, registers InnyNrVerifier.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Numer innego dokumentu")]
            [MaxLength(50)]
            public string NumerInnyDok
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.NumerInnyDok;
                }
                set
                { 
                    ZmianaDanychSchema.NumerInnyDokBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.NumerInnyDokLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "NumerInnyDok", ZmianaDanychRow.NumerInnyDokLength);
                    }
                    this.GetEdit(record == null, false);
                    record.NumerInnyDok = value;
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new InnyNrVerifier((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.NumerInnyDokAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// A plain bool passes from the hook straight to the record, with no verifier
            /// registered.
            /// </summary>
            [Category("Ogólne")]
            public bool ZamiNaPITa
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.ZamiNaPITa;
                }
                set
                { 
                    ZmianaDanychSchema.ZamiNaPITaBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.ZamiNaPITa = value;
                    ZmianaDanychSchema.ZamiNaPITaAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Trimmed and checked against PowiadomOsobeLength; no verifier is registered for this
            /// field.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Imie i nazwisko")]
            [MaxLength(42)]
            public string PowiadomOsobe
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.PowiadomOsobe;
                }
                set
                { 
                    ZmianaDanychSchema.PowiadomOsobeBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.PowiadomOsobeLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "PowiadomOsobe", ZmianaDanychRow.PowiadomOsobeLength);
                    }
                    this.GetEdit(record == null, false);
                    record.PowiadomOsobe = value;
                    ZmianaDanychSchema.PowiadomOsobeAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Same sequence as PowiadomOsobe, with the limit PowiadomAdresLength.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Adres")]
            [MaxLength(50)]
            public string PowiadomAdres
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.PowiadomAdres;
                }
                set
                { 
                    ZmianaDanychSchema.PowiadomAdresBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.PowiadomAdresLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "PowiadomAdres", ZmianaDanychRow.PowiadomAdresLength);
                    }
                    this.GetEdit(record == null, false);
                    record.PowiadomAdres = value;
                    ZmianaDanychSchema.PowiadomAdresAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Same sequence, with the limit PowiadomTelLength; the phone text is stored without
            /// any format check here.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Telefon")]
            [MaxLength(30)]
            public string PowiadomTel
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.PowiadomTel;
                }
                set
                { 
                    ZmianaDanychSchema.PowiadomTelBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.PowiadomTelLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "PowiadomTel", ZmianaDanychRow.PowiadomTelLength);
                    }
                    this.GetEdit(record == null, false);
                    record.PowiadomTel = value;
                    ZmianaDanychSchema.PowiadomTelAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Trimmed and checked against NazwiskoRodLength but, unlike Nazwisko, allowed to be
            /// empty.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Nazwisko rodowe")]
            [MaxLength(81)]
            public string NazwiskoRod
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.NazwiskoRod;
                }
                set
                { 
                    ZmianaDanychSchema.NazwiskoRodBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.NazwiskoRodLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "NazwiskoRod", ZmianaDanychRow.NazwiskoRodLength);
                    }
                    this.GetEdit(record == null, false);
                    record.NazwiskoRod = value;
                    ZmianaDanychSchema.NazwiskoRodAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// An enum value is stored directly after the hook, with no validation in the setter.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Płeć")]
            public PłećOsoby Plec
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.Plec;
                }
                set
                { 
                    ZmianaDanychSchema.PlecBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.Plec = value;
                    ZmianaDanychSchema.PlecAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Changing the disability degree registers OkresStNieplVerifier, which the
            /// OkresStNiepl setter also registers, so editing either field leads to that check.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Stopień niepełnosprawności - zaznaczyć właściwy")]
            public KodStNiepelnosprawnosci StNiepl
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.StNiepl;
                }
                set
                { 
                    ZmianaDanychSchema.StNieplBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.StNiepl = value;
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new OkresStNieplVerifier((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.StNieplAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// The FromTo period is stored as given; any check against the disability degree is
            /// left to OkresStNieplVerifier.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Okres, na jaki orzeczony zosta stopień niepełnosprawności")]
            public FromTo OkresStNiepl
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.OkresStNiepl;
                }
                set
                { 
                    ZmianaDanychSchema.OkresStNieplBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.OkresStNiepl = value;
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new OkresStNieplVerifier((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.OkresStNieplAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Stored directly after the hook, with no verifier registered.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Ustalone prawo do emerytury lub renty")]
            public KodPrawaEmRent EmertRenta
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.EmertRenta;
                }
                set
                { 
                    ZmianaDanychSchema.EmertRentaBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.EmertRenta = value;
                    ZmianaDanychSchema.EmertRentaAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Trimmed and checked against NFZLength before it is stored.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Narodowy Fundusz Zdrowia")]
            [MaxLength(7)]
            public string NFZ
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.NFZ;
                }
                set
                { 
                    ZmianaDanychSchema.NFZBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.NFZLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "NFZ", ZmianaDanychRow.NFZLength);
                    }
                    this.GetEdit(record == null, false);
                    record.NFZ = value;
                    ZmianaDanychSchema.NFZAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// The US field holds a reference to another row rather than a plain value.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Urząd Skarbowy")]
            [Required()]
            public IPodmiotUI US
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    // The stored reference is resolved through GetRowReference with record.US
                    // passed by ref, and the result is cast to IPodmiotUI.
                    return (IPodmiotUI)GetRowReference(ref record.US);
                }
                set
                { 
                    // The null check follows both the hook and GetEdit, so a hook can turn null
                    // into a valid value, and a null that remains throws only after GetEdit has
                    // run.
                    ZmianaDanychSchema.USBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    if (value == null)
                    { 
                        throw new Soneta.Business.RequiredException(this, "US");
                    }
                    record.US = value;
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        // After the reference changes on an attached row, ResyncSet is called with
                        // keyInfoZmianaDanychUS.
                        ResyncSet(keyInfoZmianaDanychUS);
                    }
                    ZmianaDanychSchema.USAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Switching the tax identifier type registers both PeselVeryfik and NIPVeryfik, so
            /// both identifier checks run again.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Typ identyfikator podatkowego")]
            public IdentyfikatorPodatkowyPracownika IdentPodatkowy
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.IdentPodatkowy;
                }
                set
                { 
                    ZmianaDanychSchema.IdentPodatkowyBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.IdentPodatkowy = value;
                    // Registration is skipped while Detached, as in the other setters.
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new PeselVeryfik((ZmianaDanych)this));
                        this.Session.Verifiers.Add(new NIPVeryfik((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.IdentPodatkowyAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// This is the only virtual data property here, so a subclass may override how the
            /// value is read or written.
            /// </summary>
            [Category("Ogólne")]
            [Caption("NIP (jeżeli nie wybrano PESEL)")]
            [MaxLength(16)]
            public virtual string EuVAT
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.EuVAT;
                }
                set
                { 
                    ZmianaDanychSchema.EuVATBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    if (value != null)
                    { 
                        value = value.TrimEnd();
                    }
                    if (value.Length > ZmianaDanychRow.EuVATLength)
                    { 
                        throw new Soneta.Business.ValueToLongException(this, "EuVAT", ZmianaDanychRow.EuVATLength);
                    }
                    this.GetEdit(record == null, false);
                    record.EuVAT = value;
                    // Three verifiers are registered together, including PeselVeryfik, which the
                    // PESEL and IdentPodatkowy setters also register.
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new PeselVeryfik((ZmianaDanych)this));
                        this.Session.Verifiers.Add(new KwestNIPVerifier((ZmianaDanych)this));
                        this.Session.Verifiers.Add(new NIPVeryfik((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.EuVATAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Setting this flag registers BrakPeselNIPVeryfik once the row is attached.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Nie posiadam numeru PESEL ani NIP")]
            public bool NiePosiadaPESEL
            {
                get
                {
                    if (record == null)
                    { 
                        base.GetRecord();
                    }
                    return record.NiePosiadaPESEL;
                }
                set
                { 
                    ZmianaDanychSchema.NiePosiadaPESELBeforeEdit?.Invoke((ZmianaDanych)this, ref value);
                    this.GetEdit(record == null, false);
                    record.NiePosiadaPESEL = value;
                    if (State != Soneta.Business.RowState.Detached)
                    { 
                        this.Session.Verifiers.Add(new BrakPeselNIPVeryfik((ZmianaDanych)this));
                    }
                    ZmianaDanychSchema.NiePosiadaPESELAfterEdit?.Invoke((ZmianaDanych)this);
                }
            }
            /// <summary>
            /// Casts the base table to ZmianyDanych; the Browsable(false) attribute hides it from
            /// property lists.
            /// </summary>
            [Browsable(false)]
            public ZmianyDanych Table
            {
                get
                {
                    return (ZmianyDanych)base.Table;
                }
            }
            /// <summary>
            /// Reaches the module through the typed Table, so it depends on that cast succeeding.
            /// </summary>
            [Browsable(false)]
            public KwestionariuszModuleModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }
            protected override Soneta.Business.App.TableInfo TableInfo 
            { 
                get
                {
                    return ZmianyDanychTableInfo;
                }
            }
            /// <summary>
            /// Starts from CalcObjectRight and lets the schema hook change the result by ref; being
            /// sealed, subclasses can adjust rights only through the hook.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                var accessRights = CalcObjectRight();
                ZmianaDanychSchema.OnCalcObjectRight?.Invoke((ZmianaDanych)this, ref accessRights);
                return accessRights;
            }
            /// <summary>
            /// Same pattern for the rights that come from parent objects.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                var accessRights = CalcParentsObjectRight();
                ZmianaDanychSchema.OnCalcParentsObjectRight?.Invoke((ZmianaDanych)this, ref accessRights);
                return accessRights;
            }
            /// <summary>
            /// Starts as not read-only, so only an OnCalcReadOnly hook can make the row read-only
            /// through this method.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                var isReadOnly = false;
                ZmianaDanychSchema.OnCalcReadOnly?.Invoke((ZmianaDanych)this, ref isReadOnly);
                return isReadOnly;
            }
            /// <summary>
            /// The base runs first, then six required-field verifiers are registered, then the
            /// schema hook runs.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                // These verifiers are added when the row is added, not when a field changes, so
                // required fields are checked even if they are never edited.
                Session.Verifiers.Add(new DataRequiredVerifier(this));
                Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                Session.Verifiers.Add(new PrzyczynaAktRequiredVerifier(this));
                Session.Verifiers.Add(new ImieRequiredVerifier(this));
                Session.Verifiers.Add(new NazwiskoRequiredVerifier(this));
                Session.Verifiers.Add(new USRequiredVerifier(this));
                ZmianaDanychSchema.OnAdded?.Invoke((ZmianaDanych)this);
            }
            /// <summary>
            /// Each lifecycle override below calls the base before its schema hook, so hooks run
            /// after the base handling.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                ZmianaDanychSchema.OnLoaded?.Invoke((ZmianaDanych)this);
            }
            protected override void OnEditing()
            {
                base.OnEditing();
                ZmianaDanychSchema.OnEditing?.Invoke((ZmianaDanych)this);
            }
            protected override void OnDeleting()
            {
                base.OnDeleting();
                ZmianaDanychSchema.OnDeleting?.Invoke((ZmianaDanych)this);
            }
            protected override void OnDeleted()
            {
                base.OnDeleted();
                ZmianaDanychSchema.OnDeleted?.Invoke((ZmianaDanych)this);
            }
            protected override void OnRepacked()
            {
                base.OnRepacked();
                ZmianaDanychSchema.OnRepacked?.Invoke((ZmianaDanych)this);
            }
            /// <summary>
            /// Calls the supplied action on the Numer row and then on the Obywatelstwo row, each
            /// cast to RowBase.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                invoker.Invoke((RowBase)this.Numer);
                invoker.Invoke((RowBase)this.Obywatelstwo);
            }
            /// <summary>
            /// The Data field counts as missing while it still equals Date.MinValue.
            /// </summary>
            class DataRequiredVerifier : RequiredVerifier
            {
                internal DataRequiredVerifier(IRow row) : base(row, "Data")
                {
                }
                protected override bool IsValid()
                {
                    // Example: a row whose Data was never set still holds Date.MinValue, so
                    // IsValid returns false.
                    return !(((ZmianaDanychRow)base.Row).Data == Date.MinValue);
                }
            }
            /// <summary>
            /// Valid only when WFWorkflow refers to an object.
            /// </summary>
            class WFWorkflowRequiredVerifier : RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow")
                {
                }
                protected override bool IsValid()
                {
                    // The cast to object makes this a plain reference test that bypasses any ==
                    // operator defined on the workflow type.
                    return (object)((ZmianaDanychRow)base.Row).WFWorkflow != null;
                }
            }
            /// <summary>
            /// Valid only when PrzyczynaAkt is set, using the same reference test through object.
            /// </summary>
            class PrzyczynaAktRequiredVerifier : RequiredVerifier
            {
                internal PrzyczynaAktRequiredVerifier(IRow row) : base(row, "PrzyczynaAkt")
                {
                }
                protected override bool IsValid()
                {
                    return (object)((ZmianaDanychRow)base.Row).PrzyczynaAkt != null;
                }
            }
            partial class ImieRequiredVerifier : RequiredVerifier
            {
                /// <summary>
                /// Passes "Imie" as the field name to the base RequiredVerifier.
                /// </summary>
                internal ImieRequiredVerifier(IRow row) : base(row, "Imie")
                {
                }
            }
        }
    }
}
