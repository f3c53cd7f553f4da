// Stand-in for the vendor's UI suite: only what FenveTor uses.
// Durations as French text ("15 minutes", "1 heure", "2 jours", "1 semaine") and back.
using System;
using System.Globalization;

namespace DevExpress.XtraScheduler.Native
{
    public static class HumanReadableTimeSpanHelper
    {
        /// <summary>The duration in the largest unit that holds it exactly.</summary>
        public static string ToString(TimeSpan span)
        {
            if (span < TimeSpan.Zero)
                span = span.Negate();
            if (span.Ticks == 0)
                return "0 minute";
            if (span.Ticks % TimeSpan.TicksPerDay == 0)
            {
                int days = (int)(span.Ticks / TimeSpan.TicksPerDay);
                if (days % 7 == 0)
                    return Unit(days / 7, "semaine", "semaines");
                return Unit(days, "jour", "jours");
            }
            if (span.Ticks % TimeSpan.TicksPerHour == 0)
                return Unit((int)(span.Ticks / TimeSpan.TicksPerHour), "heure", "heures");
            return Unit((int)Math.Round(span.TotalMinutes), "minute", "minutes");
        }

        /// <summary>Reads a text such as "15 minutes", "2 h", "1 jour" or "1 semaine" (a bare number is minutes).</summary>
        internal static bool TryParse(string text, out TimeSpan span)
        {
            span = TimeSpan.Zero;
            if (string.IsNullOrEmpty(text))
                return false;
            text = text.Trim().ToLower(CultureInfo.CurrentCulture);
            int i = 0;
            while (i < text.Length && (char.IsDigit(text[i]) || text[i] == ',' || text[i] == '.'))
                i++;
            double number;
            if (i == 0 || !double.TryParse(text.Substring(0, i).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return false;
            string unit = text.Substring(i).Trim();
            if (unit.Length == 0 || unit.StartsWith("m"))
                span = TimeSpan.FromMinutes(number);
            else if (unit.StartsWith("h"))
                span = TimeSpan.FromHours(number);
            else if (unit.StartsWith("j") || unit.StartsWith("d"))
                span = TimeSpan.FromDays(number);
            else if (unit.StartsWith("s") || unit.StartsWith("w"))
                span = TimeSpan.FromDays(number * 7);
            else
                return false;
            return true;
        }

        private static string Unit(int count, string one, string many)
        {
            return count.ToString(CultureInfo.CurrentCulture) + " " + (count > 1 ? many : one);
        }
    }
}
