/*
 * Exports every table into one XML file in a fresh temporary folder, then checks the file's name,
 * its root element, the names of a wine and a client created just before, and one array element
 * per DatabaseExport property. A second test clicks export with no folder chosen and expects
 * exactly one text in Ui.Messages.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using CaldaRix.Test;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>Every table serialised into one XML file.</summary>
    public class ExportXMLTests
    {
        [Fact]
        public void ToutesLesTablesDansUnFichierXML()
        {
            // Both are created before the export so their Nom values must appear among the
            // serialised rows.
            var vin = Donnees.Vin();
            var client = Donnees.Client();
            // A unique subfolder of the temp path, so the single file found afterwards can only
            // come from this export.
            string dossier = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Donnees.Unique("ExportXML"))).FullName;
            Ui.Run(() =>
            {
                var fen = new FenExportXML();
                fen.Show();
                Ui.Field<RadBrowseEditor>(fen, "browseRepertoire").Value = dossier;
                Ui.Call(fen, "btnExporter_Click");
                Assert.Empty(Ui.Messages);
            });
            // Single fails if the export wrote no file or more than one.
            string fichier = Directory.GetFiles(dossier).Single();
            // Only the end of the name is fixed; whatever precedes " DBExport.xml" is not checked.
            Assert.EndsWith(" DBExport.xml", fichier);
            string xml = File.ReadAllText(fichier);
            Assert.Contains("<DatabaseExport", xml);
            Assert.Contains("<Nom>" + vin.Nom + "</Nom>", xml);
            Assert.Contains("<Nom>" + client.Nom + "</Nom>", xml);
            // Each property of DatabaseExport is one table; the pattern accepts both "<Name>" and
            // "<Name />", so a table that exports with no rows still passes.
            foreach (var table in typeof(FenExportXML.DatabaseExport).GetProperties())
                Assert.Matches("<" + table.GetCustomAttribute<XmlArrayAttribute>().ElementName + "( /)?>", xml);
        }

        [Fact]
        public void SansDossierDonneSonMessage()
        {
            Ui.Run(() =>
            {
                var fen = new FenExportXML();
                fen.Show();
                Ui.Call(fen, "btnExporter_Click");
            });
            // The click comes with no folder set, and exactly this one message is expected,
            // nothing more.
            Assert.Equal(new[] { "Veuillez sélectionner un répertoire d'export." }, Ui.Messages);
        }
    }
}
