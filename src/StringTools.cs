/*
 * Removes accents: FormD splits "é" into "e" plus a combining mark, the marks are dropped, and
 * FormC recomposes the rest, so "Élève" becomes "Eleve"; null input throws.
 */
using System.Globalization;
using System.Text;

namespace CaldaRix
{
    public static class StringTools
    {
        public static string RemoveDiacritics(this string s)
        {
            string normalized = s.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < normalized.Length; i++)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(normalized[i]) != UnicodeCategory.NonSpacingMark)
                    sb.Append(normalized[i]);
            }

            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
