// Stand-in for the host platform (Soneta.Types): in memory, only what src/ calls.
using System;
using System.Globalization;

namespace Soneta.Types
{
    /// <summary>A calendar day (no time of day). Empty and MinValue are the same value ("not set").</summary>
    [Serializable]
    public readonly struct Date : IComparable<Date>, IComparable, IEquatable<Date>
    {
        private readonly int days; // days since 0001-01-01

        public Date(int year, int month, int day) : this(new DateTime(year, month, day)) { }
        public Date(DateTime dt) { days = (int)(dt.Date.Ticks / TimeSpan.TicksPerDay); }
        private Date(int d, bool raw) { days = d; }

        public static readonly Date MinValue = new Date(DateTime.MinValue);
        public static readonly Date MaxValue = new Date(new DateTime(9999, 12, 31));
        public static Date Empty => MinValue;
        public static Date Today => new Date(DateTime.Today);
        /// <summary>Today's date (a Date has no time of day).</summary>
        public static Date Now => Today;

        public DateTime ToDateTime() => new DateTime(days * TimeSpan.TicksPerDay);
        public int Year => ToDateTime().Year;
        public int Month => ToDateTime().Month;
        public int Day => ToDateTime().Day;
        public bool IsEmpty => this == Empty;

        public Date AddDays(int n) => new Date((int)Math.Clamp((long)days + n, MinValue.days, MaxValue.days), true);
        public Date AddMonths(int n) => new Date(ToDateTime().AddMonths(n));
        public Date AddYears(int n) => new Date(ToDateTime().AddYears(n));
        public Date LastDayMonth() => new Date(Year, Month, DateTime.DaysInMonth(Year, Month));
        public Date FirstDayYear() => new Date(Year, 1, 1);
        public Date LastDayYear() => new Date(Year, 12, 31);
        public YearMonth ToYearMonth() => new YearMonth(Year, Month);

        public static Date Parse(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return Empty;
            string[] formats = { "yyyy-MM-dd", "dd.MM.yyyy", "yyyy.MM.dd", "dd-MM-yyyy", "yyyy/MM/dd" };
            if (DateTime.TryParseExact(s.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                return new Date(dt);
            return new Date(DateTime.Parse(s, CultureInfo.InvariantCulture));
        }

        public static implicit operator DateTime(Date d) => d.ToDateTime();
        public static explicit operator Date(DateTime dt) => new Date(dt);

        public static bool operator ==(Date a, Date b) => a.days == b.days;
        public static bool operator !=(Date a, Date b) => a.days != b.days;
        public static bool operator <(Date a, Date b) => a.days < b.days;
        public static bool operator >(Date a, Date b) => a.days > b.days;
        public static bool operator <=(Date a, Date b) => a.days <= b.days;
        public static bool operator >=(Date a, Date b) => a.days >= b.days;
        /// <summary>Number of days between two dates.</summary>
        public static int operator -(Date a, Date b) => a.days - b.days;
        public static Date operator +(Date a, int n) => a.AddDays(n);
        public static Date operator -(Date a, int n) => a.AddDays(-n);

        public int CompareTo(Date other) => days.CompareTo(other.days);
        public int CompareTo(object obj) => obj is Date d ? CompareTo(d) : 1;
        public bool Equals(Date other) => days == other.days;
        public override bool Equals(object obj) => obj is Date d && d.days == days;
        public override int GetHashCode() => days;
        public override string ToString() => this == Empty ? "" : ToDateTime().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    /// <summary>A period of days, both ends included. An empty end is open.</summary>
    [Serializable]
    public readonly struct FromTo : IEquatable<FromTo>
    {
        public FromTo(Date from, Date to) { From = from; To = to; }
        public Date From { get; }
        public Date To { get; }
        public static FromTo Empty => new FromTo(Date.Empty, Date.Empty);
        public bool IsEmpty => From == Date.Empty && To == Date.Empty;
        public bool Contains(Date d) => d >= From && (To == Date.Empty || d <= To);
        public static bool operator ==(FromTo a, FromTo b) => a.From == b.From && a.To == b.To;
        public static bool operator !=(FromTo a, FromTo b) => !(a == b);
        public bool Equals(FromTo other) => this == other;
        public override bool Equals(object obj) => obj is FromTo f && f == this;
        public override int GetHashCode() => From.GetHashCode() * 397 ^ To.GetHashCode();
        public override string ToString() => $"{From}...{To}";
    }

    /// <summary>A month of a year.</summary>
    [Serializable]
    public readonly struct YearMonth : IComparable<YearMonth>, IEquatable<YearMonth>
    {
        public YearMonth(int year, int month) { Year = year; Month = month; }
        public int Year { get; }
        public int Month { get; }
        public Date FirstDay => new Date(Year, Month, 1);
        public YearMonth AddMonths(int n)
        {
            int m = Year * 12 + (Month - 1) + n;
            return new YearMonth(m / 12, m % 12 + 1);
        }
        public int CompareTo(YearMonth o) => (Year * 12 + Month).CompareTo(o.Year * 12 + o.Month);
        public bool Equals(YearMonth o) => Year == o.Year && Month == o.Month;
        public override bool Equals(object obj) => obj is YearMonth y && Equals(y);
        public override int GetHashCode() => Year * 12 + Month;
        public static bool operator ==(YearMonth a, YearMonth b) => a.Equals(b);
        public static bool operator !=(YearMonth a, YearMonth b) => !a.Equals(b);
        public override string ToString() => $"{Year:0000}-{Month:00}";
    }

    /// <summary>A duration in whole minutes (may be negative).</summary>
    [Serializable]
    public readonly struct Time : IComparable<Time>, IEquatable<Time>
    {
        private readonly int minutes;
        public Time(int minutes) { this.minutes = minutes; }
        public Time(int hours, int minutes) { this.minutes = hours * 60 + (hours < 0 ? -Math.Abs(minutes) : minutes); }
        public static Time Zero => new Time(0);
        public int TotalMinutes => minutes;
        public int TotalHours => minutes / 60;
        public int Hours => minutes / 60;
        public bool IsEmptyOrZero() => minutes == 0;
        public static Time operator +(Time a, Time b) => new Time(a.minutes + b.minutes);
        public static Time operator -(Time a, Time b) => new Time(a.minutes - b.minutes);
        public static Time operator -(Time a) => new Time(-a.minutes);
        public static bool operator ==(Time a, Time b) => a.minutes == b.minutes;
        public static bool operator !=(Time a, Time b) => a.minutes != b.minutes;
        public static bool operator <(Time a, Time b) => a.minutes < b.minutes;
        public static bool operator >(Time a, Time b) => a.minutes > b.minutes;
        public static bool operator <=(Time a, Time b) => a.minutes <= b.minutes;
        public static bool operator >=(Time a, Time b) => a.minutes >= b.minutes;
        public int CompareTo(Time o) => minutes.CompareTo(o.minutes);
        public bool Equals(Time o) => minutes == o.minutes;
        public override bool Equals(object obj) => obj is Time t && t.minutes == minutes;
        public override int GetHashCode() => minutes;
        public override string ToString() => (minutes < 0 ? "-" : "") + $"{Math.Abs(minutes) / 60}:{Math.Abs(minutes) % 60:00}";
    }

    /// <summary>A percentage kept as a fraction (new Percent(18, 100) is 18%).</summary>
    [Serializable]
    public readonly struct Percent : IComparable<Percent>, IEquatable<Percent>
    {
        private readonly decimal value; // fraction: 0.18 for 18%
        public Percent(decimal fraction) { value = fraction; }
        public Percent(int numerator, int denominator) { value = denominator == 0 ? 0m : (decimal)numerator / denominator; }
        public decimal Value => value;
        public static explicit operator decimal(Percent p) => p.value;
        public static decimal operator *(decimal a, Percent p) => a * p.value;
        public static decimal operator *(Percent p, decimal a) => a * p.value;
        public static bool operator ==(Percent a, Percent b) => a.value == b.value;
        public static bool operator !=(Percent a, Percent b) => a.value != b.value;
        public int CompareTo(Percent o) => value.CompareTo(o.value);
        public bool Equals(Percent o) => value == o.value;
        public override bool Equals(object obj) => obj is Percent p && p.value == value;
        public override int GetHashCode() => value.GetHashCode();
        public override string ToString() => (value * 100m).ToString("0.##", CultureInfo.InvariantCulture) + "%";
    }
}
