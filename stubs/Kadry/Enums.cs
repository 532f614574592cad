// Stand-in for the host platform (Soneta.Kadry): in memory, only what src/ calls.
// Code enums. src/ spells some values in several ways; those spellings are aliases (same number), one value per meaning.
// Besides the values src/ names, a few plain values exist so that the host can fill a form that must not stay empty.
namespace Soneta.Kadry
{
    /// <summary>Kind of identity document.</summary>
    public enum KodRodzajuDokumentu
    {
        /// <summary>No document chosen (the default).</summary>
        Empty = 0,
        Nieokreślony = Empty,
        Nieokreslony = Empty,
        Brak = Empty,
        Pusty = Empty,
        /// <summary>src/ uses RA exactly where the other questionnaires use Brak/Nieokreslony (clears the number).</summary>
        RA = Empty,
        DowódOsobisty = 1,
        Paszport = 2,
    }

    /// <summary>Degree of kinship of a family member.</summary>
    public enum KodStPokrewienstwa
    {
        Empty = 0,
        Nieokreślony = Empty,
        Brak = Empty,
        Pusty = Empty,
        Dziecko = 1,
        Małżonek = 2,
    }

    /// <summary>Degree of disability; the default (Brak) means none.</summary>
    public enum KodStNiepelnosprawnosci
    {
        Brak = 0,
        Empty = Brak,
        Nieokreślony = Brak,
        Pusty = Brak,
        Lekki = 1,
        Umiarkowany = 2,
        Znaczny = 3,
    }

    /// <summary>Pension entitlement; the default (Brak) means none.</summary>
    public enum KodPrawaEmRent
    {
        Brak = 0,
        Emerytura = 1,
        Renta = 2,
    }

    /// <summary>Kind of the tax number of a foreigner.</summary>
    public enum KodRodzajNumeruPodatnika
    {
        Brak = 0,
        Null = Brak,
        Nieokreslony = Brak,
        None = Brak,
        InnyNumerIdentyfikacyjny = 1,
    }

    /// <summary>Which identifier the employee uses for tax.</summary>
    public enum IdentyfikatorPodatkowyPracownika
    {
        Brak = 0,
        Puste = Brak,
        PESEL = 1,
        Pesel = PESEL,
        NIP = 2,
        Nip = NIP,
    }

    public enum PłećOsoby
    {
        Kobieta = 1,
        Mężczyzna = 2,
    }

    /// <summary>Basis of health insurance of a foreigner.</summary>
    public enum PodstZdrowCudzoziemca
    {
        Brak = 0,
    }

    /// <summary>Tax threshold setting of the employee.</summary>
    public enum TypProgowPodatkowych
    {
        Brak = 0,
        Min = 1,
        Max = 2,
    }

    /// <summary>How the childcare leave (art. 188) limit is counted.</summary>
    public enum RodzajLimituOp188
    {
        Brak = 0,
        Dni = 1,
        LimitDni = Dni,
        Godziny = 2,
        LimitGodzin = Godziny,
    }

    /// <summary>Tax-deductible costs of employment: one or several employments, basic or raised.</summary>
    public enum RodzajKosztowUzyskania
    {
        Jeden20 = 0,
        PodstawoweKoszty20 = Jeden20,
        Jeden50 = 1,
        PodwyzszoneKoszty50 = Jeden50,
        Wiele20 = 2,
        Wiele50 = 3,
    }
}
