/*
 * Converts text to numbers and numbers or words to text, using fixed cultures instead of the
 * user's: invariant, fr-BE or the current culture, depending on the method. Null input never
 * throws: each converter returns its own fallback, which is null, 0 or -1. Parse-based methods
 * throw on malformed text, while TryParse-based methods fall back to a default value. Methods that
 * switch the thread culture put the previous culture back before returning.
 */
using System.Globalization;
using System.Threading;

namespace CaldaRix
{
    public static class CaldaRixConversion
    {

        /// <summary>
        /// Fallback value for TextToInt when the text is null or cannot be parsed; the text "-1"
        /// gives the same value, so callers cannot tell the two apart.
        /// </summary>
        private const int IntValeurParDéfaut = -1;
        /// <summary>
        /// Capitalises only the first character and lowercases the rest with current-culture rules,
        /// e.g. "hELLO wORLD" gives "Hello world"; null, empty or whitespace-only text returns an
        /// empty string.
        /// </summary>
        public static string ToSentenseCase(string Value)
        {
            string valeurRetour = string.Empty;
            if (!string.IsNullOrWhiteSpace(Value))
            {
                valeurRetour = Value.Substring(0, 1).ToUpper();
                valeurRetour += Value.Substring(1).ToLower();
            }
            return valeurRetour;
        }
        /// <summary>
        /// Splits on single spaces and sentence-cases each piece, so "jean-PIERRE dUPONT" gives
        /// "Jean-pierre Dupont"; runs of spaces keep their empty pieces and so keep their spacing,
        /// and TrimEnd removes the space added after the last word as well as any trailing spaces
        /// of the input.
        /// </summary>
        public static string ToTitleCase(string Value)
        {
            string valeurRetour = string.Empty;
            if (!string.IsNullOrWhiteSpace(Value))
            {
                string[] tabPhrase = Value.Split(' ');
                foreach (string sEntree in tabPhrase)
                {
                    valeurRetour += ToSentenseCase(sEntree) + " ";
                }
            }
            return valeurRetour.TrimEnd();
        }

        public static decimal? TextToDecimalOrNull(string Value)
        {
            if (Value == null)
            {
                return null;
            }
            else
            {
                CultureInfo oldCult = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                try
                {
                    // The explicit InvariantCulture argument sets the parsing rules, so "." is the
                    // decimal separator and "12.5" gives 12.5; malformed text throws
                    // FormatException, and the finally block restores the caller's culture while
                    // the exception propagates.
                    decimal? valeurRetour = decimal.Parse(Value, CultureInfo.InvariantCulture);
                    return valeurRetour;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = oldCult;
                }
            }
        }
        public static decimal TextToDecimal(string Value)
        {
            // Null yields 0; otherwise parsing follows the same invariant rules as
            // TextToDecimalOrNull and throws on malformed text.
            decimal valeurRetour = 0;
            if (Value == null)
            {
                return valeurRetour;
            }
            else
            {
                CultureInfo oldCult = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-BE");
                try
                {
                    valeurRetour = decimal.Parse(Value, CultureInfo.InvariantCulture);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = oldCult;
                }
                return valeurRetour;
            }
        }
        public static double TextToDouble(string Value)
        {
            double valeurRetour = 0;
            if (Value == null)
            {
                return valeurRetour;
            }
            else
            {
                CultureInfo oldCult = Thread.CurrentThread.CurrentCulture;
                CultureInfo ci = new CultureInfo("fr-BE");
                // Parses with fr-BE passed as the provider, so "," is the decimal separator and
                // "12,5" gives 12.5; malformed text throws.
                valeurRetour = double.Parse(Value, ci);                
                return valeurRetour;
            }
        }
        public static decimal TextCurrencyToDecimal(this string Value)
        {
            decimal valeurRetour = 0;
            if (Value == null)
            {
                return valeurRetour;
            }
            else
            {
                CultureInfo oldCult = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-BE");
                // TryParse without a provider reads the thread culture just set to fr-BE, so
                // "12,50" gives 12.50; on failure the out value is 0, which cannot be told apart
                // from a real zero.
                decimal.TryParse(Value, out valeurRetour);
                Thread.CurrentThread.CurrentCulture = oldCult;
                return valeurRetour;
            }
        }
        public static int? TextToIntOrNull(string Value)
        {
            if (Value == null)
            {
                return null;
            }
            else
            {
                int? valeurRetour = null;
                int outInt;
                // Parses with the current culture; text outside the int range, such as
                // "3000000000", also fails and gives null.
                if (int.TryParse(Value, out outInt))
                {
                    valeurRetour = outInt;
                }
                return valeurRetour;
            }
        }
        public static int TextToInt(string Value) // retourne -1 si mauvais format
        {
            if (Value == null)
            {
                return IntValeurParDéfaut;
            }
            else
            {
                int valeurRetour = IntValeurParDéfaut;
                int outInt;
                if (int.TryParse(Value, out outInt))
                {
                    valeurRetour = outInt;
                }
                return valeurRetour;
            }
        }
        public static string DecimalToText(this decimal Value)
        {
            // Formats with fr-BE, so 12.5m becomes "12,5"; a new culture object is created on
            // every call.
            return Value.ToString(CultureInfo.CreateSpecificCulture("fr-BE"));

        }
    }
}
