// Stand-in for the maker's helper library LogidsTools (not available here): string helpers.
using System.Collections.Generic;
using System.Linq;

namespace LogidsTools
{
    public static class Chaines
    {
        /// <summary>Splits a list separated by commas or semicolons, trims each part and drops empty ones.</summary>
        public static List<string> SplitAndTrimCsvToList(string value)
        {
            return (value ?? "").Split(',', ';').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }
    }

    public static class OutilDates
    {
        /// <summary>True when the period is in order: start before end, or equal when bEgaliteAutorisee.</summary>
        public static bool VerificationPeriode(System.DateTime debut, System.DateTime fin, bool bEgaliteAutorisee)
        {
            return bEgaliteAutorisee ? debut <= fin : debut < fin;
        }
    }
}
