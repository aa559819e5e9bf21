/*
 * Exports the entity tables reachable through the model to one indented XML file, in a folder the
 * user picks on this form. A click on Exporter checks the chosen folder, then opens one model
 * context. It fills a DatabaseExport object with one list per entity type and serializes that
 * object with XmlSerializer to a file named from the current time. The XmlArray and XmlArrayItem
 * attributes on DatabaseExport set the element names in the output. The Fermer button closes the
 * form, and the designer also makes it the CancelButton, so Escape closes it too.
 */
using LogidsTools;
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Telerik.WinControls.UI;
using CaldaRix.FluentModel;

namespace CaldaRix.Test
{
    public partial class FenExportXML : RadForm
    {
        /// <summary>
        /// InitializeComponent creates the controls and attaches btnExporter_Click and
        /// btnFermer_Click to the buttons; without this call the control fields stay null and
        /// neither handler is wired.
        /// </summary>
        public FenExportXML()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so a caller that opened the form
        /// with ShowDialog gets Cancel back when the form closes here.
        /// </summary>
        private void btnFermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Root object handed to XmlSerializer, which needs a public type with a public
        /// parameterless constructor; with no XmlRoot attribute the root element takes the class
        /// name, DatabaseExport.
        /// </summary>
        public class DatabaseExport
        {
            /// <summary>
            /// Only four lists are created here; the other properties stay null until
            /// btnExporter_Click assigns them, and XmlSerializer leaves a null list out of the
            /// output instead of writing an empty wrapper.
            /// </summary>
            public DatabaseExport()
            {
                Clients = new List<ClientValtaRex>();
                CompoPaiements = new List<CompoPaiement>();
                Factures = new List<Facture>();
                Inventaires = new List<FluentModel.Inventaire>();
            }

            /// <summary>
            /// XmlArray names the wrapper element and XmlArrayItem names each entry, giving
            /// &lt;Clients&gt;&lt;Client&gt;…&lt;/Client&gt;&lt;/Clients&gt;, so the item element
            /// is Client rather than the entity class name; every list below follows the same
            /// pattern.
            /// </summary>
            [XmlArray("Clients")]
            [XmlArrayItem("Client")]
            public List<ClientValtaRex> Clients { get; set; }

            [XmlArray("CompoPaiements")]
            [XmlArrayItem("CompoPaiement")]
            public List<CompoPaiement> CompoPaiements { get; set; }

            [XmlArray("Factures")]
            [XmlArrayItem("Facture")]
            public List<Facture> Factures { get; set; }

            [XmlArray("Inventaires")]
            [XmlArrayItem("Inventaire")]
            public List<FluentModel.Inventaire> Inventaires { get; set; }

            [XmlArray("InventaireEncodages")]
            [XmlArrayItem("InventaireEncodage")]
            public List<InventaireEncodage> InventaireEncodages { get; set; }

            [XmlArray("InventaireEncodageTypes")]
            [XmlArrayItem("InventaireEncodageType")]
            public List<InventaireEncodageType> InventaireEncodageTypes { get; set; }

            [XmlArray("LigneInventaires")]
            [XmlArrayItem("LigneInventaire")]
            public List<LigneInventaire> LigneInventaires { get; set; }

            [XmlArray("LignePertes")]
            [XmlArrayItem("LignePerte")]
            public List<LignePerte> LignePertes { get; set; }

            [XmlArray("LigneVentes")]
            [XmlArrayItem("LigneVente")]
            public List<LigneVente> LigneVentes { get; set; }

            [XmlArray("Localites")]
            [XmlArrayItem("Localite")]
            public List<Localite> Localites { get; set; }

            [XmlArray("ModePaiements")]
            [XmlArrayItem("ModePaiement")]
            public List<ModePaiement> ModePaiements { get; set; }

            [XmlArray("NoteCredits")]
            [XmlArrayItem("NoteCredit")]
            public List<NoteCredit> NoteCredits { get; set; }

            [XmlArray("NoteCreditLignes")]
            [XmlArrayItem("NoteCreditLigne")]
            public List<NoteCreditLigne> NoteCreditLignes { get; set; }

            [XmlArray("Produits")]
            [XmlArrayItem("Produit")]
            public List<Produit> Produits { get; set; }

            [XmlArray("ProduitAchats")]
            [XmlArrayItem("ProduitAchat")]
            public List<ProduitAchat> ProduitAchats { get; set; }

            [XmlArray("ProduitPrixVentes")]
            [XmlArrayItem("ProduitPrixVente")]
            public List<ProduitPrixVente> ProduitPrixVentes { get; set; }

            [XmlArray("ProduitTauxTvas")]
            [XmlArrayItem("ProduitTauxTva")]
            public List<ProduitTauxTva> ProduitTauxTvas { get; set; }

            [XmlArray("TauxTvas")]
            [XmlArrayItem("TauxTva")]
            public List<TauxTva> TauxTvas { get; set; }

            [XmlArray("TitreClients")]
            [XmlArrayItem("TitreClient")]
            public List<TitreClient> TitreClients { get; set; }

            [XmlArray("TypeClients")]
            [XmlArrayItem("TypeClient")]
            public List<TypeClient> TypeClients { get; set; }

            [XmlArray("TypeProduits")]
            [XmlArrayItem("TypeProduit")]
            public List<TypeProduit> TypeProduits { get; set; }

            [XmlArray("Ventes")]
            [XmlArrayItem("Vente")]
            public List<FluentModel.Vente> Ventes { get; set; }

            [XmlArray("Vins")]
            [XmlArrayItem("Vin")]
            public List<FluentModel.Vin> Vins { get; set; }

            [XmlArray("VinAchats")]
            [XmlArrayItem("VinAchat")]
            public List<FluentModel.VinAchat> VinAchats { get; set; }

            [XmlArray("VinCepages")]
            [XmlArrayItem("VinCepage")]
            public List<VinCepage> VinCepages { get; set; }

            [XmlArray("VinContenances")]
            [XmlArrayItem("VinContenance")]
            public List<VinContenance> VinContenances { get; set; }

            [XmlArray("VinCouleurs")]
            [XmlArrayItem("VinCouleur")]
            public List<VinCouleur> VinCouleurs { get; set; }

            [XmlArray("VinOrigines")]
            [XmlArrayItem("VinOrigine")]
            public List<VinOrigine> VinOrigines { get; set; }

            [XmlArray("VinPrixVentes")]
            [XmlArrayItem("VinPrixVente")]
            public List<VinPrixVente> VinPrixVentes { get; set; }

            [XmlArray("VinRegions")]
            [XmlArrayItem("VinRegion")]
            public List<VinRegion> VinRegions { get; set; }

            [XmlArray("VinTauxTvas")]
            [XmlArrayItem("VinTauxTva")]
            public List<VinTauxTva> VinTauxTvas { get; set; }

            [XmlArray("VinValidites")]
            [XmlArrayItem("VinValidite")]
            public List<VinValidite> VinValidites { get; set; }
        }

        /// <summary>
        /// The two folder checks come before any model access, so a bad selection shows a message
        /// and returns without opening the context or creating a file.
        /// </summary>
        private void btnExporter_Click(object sender, EventArgs e)
        {
            // This catches a folder that was never chosen; a value made only of spaces passes this
            // test and is then rejected by Directory.Exists.
            if (string.IsNullOrEmpty(browseRepertoire.Value))
            {
                GestionErreur.Erreur("Veuillez sélectionner un répertoire d'export.");
                return;
            }

            // Directory.Exists returns false both for a path that does not exist and for one that
            // cannot be checked, so both cases get this same message.
            if (!Directory.Exists(browseRepertoire.Value))
            {
                GestionErreur.Erreur("Le répertoire sélectionné est incorrect.");
                return;
            }

            // The whole export runs inside this using block, so the context stays open while the
            // lists are filled and while the serializer walks the loaded objects, and it is
            // disposed only after the file is written.
            using (CaldaRixEntitiesModel model = ModelTools.GetEntitiesModel())
            {
                // Each of the 32 assignments below passes GetAll for one entity type, built on the
                // same model, to ExecQueryList and stores the returned list in the matching
                // property. All the lists are held in memory before any XML is written, and each
                // list must be of the exact type its property declares.
                DatabaseExport db = new DatabaseExport();
                db.Clients = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<ClientValtaRex>(model));
                db.CompoPaiements = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<CompoPaiement>(model));
                db.Factures = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<Facture>(model));
                db.Inventaires = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Inventaire>(model));
                db.InventaireEncodages = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<InventaireEncodage>(model));
                db.InventaireEncodageTypes = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<InventaireEncodageType>(model));
                db.LigneInventaires = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LigneInventaire>(model));
                db.LignePertes = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LignePerte>(model));
                db.LigneVentes = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(model));
                db.Localites = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<Localite>(model));
                db.ModePaiements = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<ModePaiement>(model));
                db.NoteCredits = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<NoteCredit>(model));
                db.NoteCreditLignes = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<NoteCreditLigne>(model));
                db.Produits = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<Produit>(model));
                db.ProduitAchats = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitAchat>(model));
                db.ProduitPrixVentes = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitPrixVente>(model));
                db.ProduitTauxTvas = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitTauxTva>(model));
                db.TauxTvas = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<TauxTva>(model));
                db.TitreClients = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<TitreClient>(model));
                db.TypeClients = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<TypeClient>(model));
                db.TypeProduits = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<TypeProduit>(model));
                db.Ventes = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vente>(model));
                db.Vins = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(model));
                db.VinAchats = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.VinAchat>(model));
                db.VinCepages = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinCepage>(model));
                db.VinContenances = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinContenance>(model));
                db.VinCouleurs = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinCouleur>(model));
                db.VinOrigines = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinOrigine>(model));
                db.VinPrixVentes = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinPrixVente>(model));
                db.VinRegions = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinRegion>(model));
                db.VinTauxTvas = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinTauxTva>(model));
                db.VinValidites = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<VinValidite>(model));

                // The name is 12 digits (year, month, day, hour and minute in local time) followed
                // by " DBExport.xml". Two exports to the same folder within the same minute
                // produce the same name, and XmlWriter.Create then replaces the earlier file.
                string filename = Path.Combine(browseRepertoire.Value, DateTime.Now.ToString("yyyyMMddHHmm") + " DBExport.xml");

                // With Indent on, each element goes on its own indented line; the default writes
                // the whole document as one line.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;

                // The using block flushes and closes the file when serialization ends, including
                // when Serialize throws.
                using (XmlWriter writer = XmlWriter.Create(filename, settings))
                {
                    // Building the serializer inspects DatabaseExport and every type reachable
                    // through its public properties; a type it cannot handle makes this
                    // constructor throw InvalidOperationException before anything is written to
                    // the file.
                    XmlSerializer serializer = new XmlSerializer(typeof(DatabaseExport));

                    // Writes the DatabaseExport root with one wrapper element per non-null list,
                    // in the order the properties are declared, each entry holding that entity's
                    // serializable public members.
                    serializer.Serialize(writer, db);
                }
            }
        }
    }
}
