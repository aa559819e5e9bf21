/*
 * Starts the real program through its assembly entry point. Once the main window shows, the test
 * calls each menu and button handler in turn and checks that it opens the expected window type, in
 * the listed order, then quits from the menu. Ui.When registers a one-shot handler per window
 * type, so each expected window is recorded and closed as soon as it appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaldaRix.Client;
using CaldaRix.Document;
using CaldaRix.Inventaire;
using CaldaRix.Test;
using CaldaRix.Vente;
using CaldaRix.Vin;
using CaldaRix.VinAchat;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>The program's start, and each menu item and visible button of the main window.</summary>
    public class StartupTests
    {
        [Fact]
        public void DemarrageOuvreFenPrincipaleEtChaqueFenetre()
        {
            string titre = null;
            var ouvertes = new List<Type>();
            // Each pair is the name of a main-window handler, called by reflection, and the window
            // type it must open. The final assertion compares the order of this list with the
            // order in which windows were seen.
            var attendues = new (string handler, Type fenetre)[]
            {
                ("menuApplicationParametres_Click", typeof(FenApplicationParametres)),
                ("menuClientsRecherche_Click", typeof(FenClientRecherche)),
                ("menuClientsNouveau_Click", typeof(FenClient)),
                ("menuVentesRechercher_Click", typeof(FenVenteRecherche)),
                ("menuVentesNouveau_Click", typeof(FenVente)),
                ("radMenuItem1_Click", typeof(FenVinsALivrer)),
                ("radMenuItem2_Click", typeof(FenStatsPO)),
                ("radMenuItem4_Click", typeof(FenVinAchatRecherche)),
                ("radMenuItem5_Click", typeof(FenVinAchat)),
                ("menuVinsRecherche_Click", typeof(FenVinRecherche)),
                ("btnRapportVentesComptoir_Click", typeof(FenRapportVenteComptoir)),
                ("btnSaisieInventaire_Click", typeof(FenInventaireEncodage)),
                ("btnEnvoiFactureParMail_Click", typeof(FenDocumentEnvoi)),
                ("btnExportXML_Click", typeof(FenExportXML)),
            };
            // Seeds the data the opened windows need: the 2024 PO stands and an inventory for
            // exercise 2023.
            Donnees.StandsPO2024();
            Donnees.Save(new FluentModel.Inventaire { Exercice = 2023, DateCreation = DateTime.Now, LastUpdate = DateTime.Now });
            Ui.Run(() =>
            {
                // This is registered before the entry point runs, because Invoke blocks inside the
                // program's message loop. The handler then runs from that loop once the main
                // window is visible.
                Ui.When<FenPrincipale>(principale =>
                {
                    titre = principale.Text;
                    foreach (var (handler, fenetre) in attendues)
                    {
                        // The handler is registered before the call, so a window the handler shows
                        // modally is still caught by Ui's timer and closed.
                        Ui.When(fenetre, f => { ouvertes.Add(f.GetType()); f.Close(); });
                        Ui.Call(principale, handler);
                        // WaitFor pumps messages until this window type has been recorded, failing
                        // after 20 seconds. This makes each window close before the next handler
                        // is called.
                        Ui.WaitFor(() => ouvertes.Contains(fenetre));
                    }
                    // Quitting ends the message loop, which lets the entry point return and Ui.Run
                    // finish.
                    Ui.Call(principale, "menuApplicationQuitter_Click");
                });
                typeof(FenPrincipale).Assembly.EntryPoint.Invoke(null, null);
            });
            // The title is read from inside the run and compared once the program has exited.
            Assert.Equal("CaldaRix (debug)", titre);
            Assert.Equal(attendues.Select(a => a.fenetre), ouvertes);
            Assert.DoesNotContain(Ui.Messages, m => m.Contains("Erreur"));
            // After the program has run and quit, the main window's settings entry must not be
            // null.
            Assert.NotNull(Properties.Settings.Default.FenPrincipale);
        }
    }
}
