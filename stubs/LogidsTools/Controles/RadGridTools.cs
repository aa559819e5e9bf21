// Stand-in for the maker's helper library LogidsTools (not available here): grid export to a
// spreadsheet file (XML Spreadsheet 2003, which Excel and LibreOffice open as .xls).
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LogidsTools.Controles
{
    public static class RadGridTools
    {
        /// <summary>
        /// Asks for a file, then writes the grid's rows with its columns (only the visible ones when
        /// bColonnesVisibles), each cell as the grid shows it. Returns the file written, or null.
        /// </summary>
        public static string ExportXLS(this RadGridView grid, bool bColonnesVisibles)
        {
            string fichier;
            using (var dialogue = new SaveFileDialog { Filter = "Classeur Excel (*.xls)|*.xls", DefaultExt = "xls", FileName = grid.Name + ".xls" })
            {
                if (dialogue.ShowDialog() != DialogResult.OK) return null;
                fichier = dialogue.FileName;
            }
            var colonnes = grid.MasterTemplate.Columns.Where(c => c.IsVisible || !bColonnesVisibles).ToList();
            using (var w = new StreamWriter(fichier))
            {
                w.WriteLine("<?xml version=\"1.0\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
                w.WriteLine("<Worksheet ss:Name=\"Export\"><Table>");
                w.WriteLine("<Row>" + string.Concat(colonnes.Select(c => Cellule(c.HeaderText ?? c.FieldName))) + "</Row>");
                foreach (var ligne in grid.Rows)
                {
                    var cellules = ligne.Cells.Where(c => colonnes.Contains(c.ColumnInfo));
                    w.WriteLine("<Row>" + string.Concat(cellules.Select(c => Cellule(c.Value, c.ColumnInfo.FormatString))) + "</Row>");
                }
                w.WriteLine("</Table></Worksheet></Workbook>");
            }
            return fichier;
        }

        private static string Cellule(object valeur, string format = null)
        {
            bool nombre = valeur is int || valeur is long || valeur is short || valeur is decimal || valeur is double || valeur is float;
            string texte = nombre ? Convert.ToString(valeur, System.Globalization.CultureInfo.InvariantCulture)
                : !string.IsNullOrEmpty(format) && valeur != null ? string.Format(format, valeur) : Convert.ToString(valeur);
            return "<Cell><Data ss:Type=\"" + (nombre ? "Number" : "String") + "\">" + SecurityElement.Escape(texte) + "</Data></Cell>";
        }
    }
}
