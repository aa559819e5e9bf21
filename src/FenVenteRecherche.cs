/*
 * Shows sales newest first in a read-only grid loaded from the data model, with buttons to create,
 * edit, print an order form, record products taken away, or email a customer that an order is
 * ready. RefreshGrid reloads the grid and enables editing and printing only when rows exist. It
 * runs at load, on F5 or the refresh button, after the modal edit window closes, and when the
 * non-modal new-sale window closes. The per-sale actions act only when exactly one row is
 * selected, reading the Vente bound to it. Window placement is restored at load and recorded at
 * closing.
 */
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using CaldaRix.FluentModel;
using CaldaRix.Properties;

namespace CaldaRix
{
	public class FenVenteRecherche : FenModele
	{
		private FenêtreModeOuverture _Mode;

		private IContainer components = (IContainer)null;

		private Telerik.WinControls.UI.RadGridView gvVentes;

		private Telerik.WinControls.UI.RadButton btnFermer;
		private Telerik.WinControls.UI.RadButton btnVenteModifier;
		private Telerik.WinControls.UI.RadButton btnImpressionBonCommande;
		private Telerik.WinControls.UI.RadButton btnVenteAjouter;
		private Telerik.WinControls.UI.RadButton btnRefresh;
		private Telerik.WinControls.UI.RadButton btnProduitsEmportes;
		private Telerik.WinControls.UI.RadButton btnMailCommandePrete;

		public FenVenteRecherche()
		{
			InitializeComponent();

			_Mode = FenêtreModeOuverture.Consultation;
		}

		private void btnFermer_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FenVenteRecherche_Load(object sender, EventArgs e)
		{
			InitialisationFenetre();
		}

		private void InitialisationFenetre()
		{
			WindowSettings.Restore(Settings.Default.FenVenteRecherche, this);

			// F5 triggers the refresh button, so the same reload runs from the keyboard.
			btnRefresh.ButtonElement.Shortcuts.Add(new Telerik.WinControls.RadShortcut(Keys.None, Keys.F5));

			RefreshGrid();
		}

		private void FenVenteRecherche_FormClosing(object sender, FormClosingEventArgs e)
		{
			Settings.Default.FenVenteRecherche = WindowSettings.Record(Settings.Default.FenVenteRecherche, this);
		}

		private void RefreshGrid()
		{
			// The wait cursor is set before the query and reset at the end. If an
			// OpenAccessException is caught, the error is reported and the grid keeps its previous
			// data source.
			CurseurAttente();
			CaldaRixEntitiesModel model = ModelTools.GetEntitiesModel();
			try
			{
				var q = from v in OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vente>(model)
						orderby v.Creation descending
						select v;
				gvVentes.DataSource = OutilDB<CaldaRixEntitiesModel>.ExecQueryList<FluentModel.Vente>(q);

			}
			catch (OpenAccessException exoa)
			{
				GestionErreur.ErreurOpenAccess(exoa);
			}

			// Only edit and print are toggled here. The carried-away and mail buttons stay enabled
			// and rely on their own single-selection check.
			if (gvVentes.Rows.Count > 0)
			{
				btnVenteModifier.Enabled = true;
				btnImpressionBonCommande.Enabled = true;
			}
			else
			{
				btnVenteModifier.Enabled = false;
				btnImpressionBonCommande.Enabled = false;
			}

			CurseurParDefaut();
		}

		private void btnVenteModifier_Click(object sender, EventArgs e)
		{
			ModificationVente();
		}

		private void btnImpressionBonCommande_Click(object sender, EventArgs e)
		{
			if (gvVentes.SelectedRows.Count == 1)
			{
				FluentModel.Vente v = (FluentModel.Vente)gvVentes.SelectedRows[0].DataBoundItem;
				if (v != null)
				{
					Vente.FenBonCommandeImpression fenBC = new Vente.FenBonCommandeImpression(v.IdVente);
					fenBC.ShowDialog();
				}
			}
		}

		private void gvVentes_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
		{
			ModificationVente();
		}

		/// <summary>
		/// Shared by the Modifier button and a cell double-click. A sale outside the current
		/// quarter is refused with a message before any window opens. The edit window is modal, so
		/// the grid reloads only after it closes.
		/// </summary>
		private void ModificationVente()
		{
			if (gvVentes.SelectedRows.Count == 1)
			{
				FluentModel.Vente v = (FluentModel.Vente)gvVentes.SelectedRows[0].DataBoundItem;
				if (v != null)
				{
					if (!v.VenteDansTrimestreCourant)
					{
						GestionErreur.Erreur("La vente n'est pas dans le trimestre courant. Elle ne peut pas être modifiée.");
						return;
					}
					FenVente f = new FenVente(FenêtreModeOuverture.Modification, v.IdVente);
					f.ShowDialog();
					RefreshGrid();
				}
			}
		}

		private void btnVenteAjouter_Click(object sender, EventArgs e)
		{
			// The new-sale window is not modal, so the list is refreshed through its FormClosed
			// event instead of right after Show.
			FenVente f = new FenVente();
			f.Show();
			f.FormClosed += FenVente_FormClosed;
		}

		private void FenVente_FormClosed(object sender, FormClosedEventArgs e)
		{
			RefreshGrid();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshGrid();
		}

		private void btnProduitsEmportes_Click(object sender, EventArgs e)
		{
			if (gvVentes.SelectedRows.Count == 1)
			{
				FluentModel.Vente v = (FluentModel.Vente)gvVentes.SelectedRows[0].DataBoundItem;
				if (v != null)
				{
					Vente.FenVenteEmporte fenPE = new Vente.FenVenteEmporte(v.IdVente);
					fenPE.ShowDialog();
				}
			}
		}

		private void btnMailCommandePrete_Click(object sender, EventArgs e)
		{
			if (gvVentes.SelectedRows.Count == 1)
			{
				FluentModel.Vente v = (FluentModel.Vente)gvVentes.SelectedRows[0].DataBoundItem;
				if (v != null)
				{
					// A sale whose client has no email stops here with an error and sends nothing.
					if (string.IsNullOrEmpty(v.Client.Email))
					{
						GestionErreur.Erreur("L'adresse e-mail du client n'est pas remplie.");
						return;
					}
					// The default button is Cancel, so pressing Enter does not send. Only an
					// explicit Yes goes on to build and send the message.
					if (MessageBox.Show("Confirmez-vous l'envoi d'une notification vers " + v.Client.Email + " ?", "Confirmation d'envoi", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
					{
						Outils.Mailgun gun = new Outils.Mailgun();

						gun.addTo(v.Client.Email);
						gun.addCc("info@boutique.example", "", "");
						gun.Subject = "Votre commande est prête";
						gun.BodyHTML = Resources.email_commande_prete;

						// On failure, LastError is shown and the success message is skipped.
						if (!gun.send("", ""))
						{
							GestionErreur.Erreur("Erreur lors de l'envoi du bon de commande par e-amil: " + gun.LastError);
							return;
						}

						MessageBox.Show("La notification a été envoyée.");
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{ 
				components.Dispose(); 
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// With AutoGenerateColumns off, only the listed columns appear. Dotted field names such as
		/// Client.NomComplet bind nested properties. The ID column is hidden, and the date column
		/// is sorted descending through a descriptor that names the column.
		/// </summary>
		private void InitializeComponent()
		{
			btnFermer = new Telerik.WinControls.UI.RadButton();
			btnProduitsEmportes = new Telerik.WinControls.UI.RadButton();
			btnRefresh = new Telerik.WinControls.UI.RadButton();
			btnVenteAjouter = new Telerik.WinControls.UI.RadButton();
			btnImpressionBonCommande = new Telerik.WinControls.UI.RadButton();
			btnVenteModifier = new Telerik.WinControls.UI.RadButton();
			gvVentes = new Telerik.WinControls.UI.RadGridView();
			btnMailCommandePrete = new Telerik.WinControls.UI.RadButton();
			((System.ComponentModel.ISupportInitialize)btnFermer).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnProduitsEmportes).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnRefresh).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnVenteAjouter).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnImpressionBonCommande).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnVenteModifier).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvVentes).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvVentes.MasterTemplate).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnMailCommandePrete).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			SuspendLayout();
			// btnFermer
			btnFermer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnFermer.DialogResult = DialogResult.Cancel;
			btnFermer.Location = new Point(730, 501);
			btnFermer.Name = "btnFermer";
			btnFermer.Size = new Size(110, 24);
			btnFermer.TabIndex = 2;
			btnFermer.Text = "Fermer";
			btnFermer.Click += btnFermer_Click;
			// btnProduitsEmportes
			btnProduitsEmportes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnProduitsEmportes.Location = new Point(730, 165);
			btnProduitsEmportes.Name = "btnProduitsEmportes";
			btnProduitsEmportes.Size = new Size(110, 24);
			btnProduitsEmportes.TabIndex = 4;
			btnProduitsEmportes.Text = "Produits emportés";
			btnProduitsEmportes.Click += btnProduitsEmportes_Click;
			// btnRefresh
			btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			btnRefresh.Location = new Point(13, 501);
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(110, 24);
			btnRefresh.TabIndex = 5;
			btnRefresh.Text = "Rafraîchir (F5)";
			btnRefresh.Click += btnRefresh_Click;
			// btnVenteAjouter
			btnVenteAjouter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnVenteAjouter.Location = new Point(730, 12);
			btnVenteAjouter.Name = "btnVenteAjouter";
			btnVenteAjouter.Size = new Size(110, 24);
			btnVenteAjouter.TabIndex = 4;
			btnVenteAjouter.Text = "Nouvelle vente";
			btnVenteAjouter.Click += btnVenteAjouter_Click;
			// btnImpressionBonCommande
			btnImpressionBonCommande.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnImpressionBonCommande.Location = new Point(730, 72);
			btnImpressionBonCommande.Name = "btnImpressionBonCommande";
			btnImpressionBonCommande.Size = new Size(110, 24);
			btnImpressionBonCommande.TabIndex = 7;
			btnImpressionBonCommande.Text = "Bon de commande";
			btnImpressionBonCommande.Click += btnImpressionBonCommande_Click;
			// btnVenteModifier
			btnVenteModifier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnVenteModifier.Location = new Point(730, 42);
			btnVenteModifier.Name = "btnVenteModifier";
			btnVenteModifier.Size = new Size(110, 24);
			btnVenteModifier.TabIndex = 3;
			btnVenteModifier.Text = "Modifier";
			btnVenteModifier.Click += btnVenteModifier_Click;
			// gvVentes
			gvVentes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			gvVentes.BackColor = System.Drawing.Color.White;
			gvVentes.Cursor = System.Windows.Forms.Cursors.Default;
			gvVentes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			gvVentes.ForeColor = System.Drawing.SystemColors.ControlText;
			gvVentes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			gvVentes.Location = new Point(13, 12);
			gvVentes.MasterTemplate.AllowAddNewRow = false;
			gvVentes.MasterTemplate.AllowColumnReorder = false;
			gvVentes.MasterTemplate.AutoGenerateColumns = false;
			gvVentes.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;

			Telerik.WinControls.UI.GridViewDateTimeColumn colDateVente = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			colDateVente.EnableExpressionEditor = false;
			colDateVente.FieldName = "Date.Date";
			colDateVente.Format = DateTimePickerFormat.Short;
			colDateVente.FormatString = "{0:dd/MM/yyyy}";
			colDateVente.HeaderText = "Date";
			colDateVente.Name = "colDateVente";
			colDateVente.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
			colDateVente.Width = 85;

			Telerik.WinControls.UI.GridViewTextBoxColumn colClientNom = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			colClientNom.EnableExpressionEditor = false;
			colClientNom.FieldName = "Client.NomComplet";
			colClientNom.HeaderText = "Client";
			colClientNom.Name = "colClientNom";
			colClientNom.Width = 217;

			Telerik.WinControls.UI.GridViewDecimalColumn colMontantTVAC = new Telerik.WinControls.UI.GridViewDecimalColumn();
			colMontantTVAC.EnableExpressionEditor = false;
			colMontantTVAC.FieldName = "MontantPaye";
			colMontantTVAC.FormatString = "{0:C}";
			colMontantTVAC.HeaderText = "Montant TVAC";
			colMontantTVAC.Name = "colMontantTVAC";
			colMontantTVAC.Width = 127;

			Telerik.WinControls.UI.GridViewTextBoxColumn colStatutFinancier = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			colStatutFinancier.EnableExpressionEditor = false;
			colStatutFinancier.FieldName = "StatutFinancierAffichage";
			colStatutFinancier.HeaderText = "Statut financier";
			colStatutFinancier.Name = "colStatutFinancier";
			colStatutFinancier.Width = 110;

			Telerik.WinControls.UI.GridViewTextBoxColumn colTypeTarification = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			colTypeTarification.EnableExpressionEditor = false;
			colTypeTarification.FieldName = "TypeTarificationAffichage";
			colTypeTarification.HeaderText = "Tarification";
			colTypeTarification.Name = "colTypeTarification";
			colTypeTarification.Width = 110;

			Telerik.WinControls.UI.GridViewTextBoxColumn colIdVente = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			colIdVente.EnableExpressionEditor = false;
			colIdVente.FieldName = "IdVente";
			colIdVente.HeaderText = "ID";
			colIdVente.IsVisible = false;
			colIdVente.Name = "colIdVente";

			Telerik.WinControls.UI.GridViewCheckBoxColumn colProduitNonLivre = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			colProduitNonLivre.EnableExpressionEditor = false;
			colProduitNonLivre.FieldName = "ProduitNonLivre";
			colProduitNonLivre.HeaderText = "Produit non livré";
			colProduitNonLivre.MinWidth = 20;
			colProduitNonLivre.Name = "colProduitNonLivre";
			colProduitNonLivre.ReadOnly = true;
			colProduitNonLivre.Width = 54;
			gvVentes.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colDateVente,
            colClientNom,
            colMontantTVAC,
            colStatutFinancier,
            colTypeTarification,
            colIdVente,
			colProduitNonLivre});
			gvVentes.MasterTemplate.EnableFiltering = true;
			gvVentes.MasterTemplate.EnableGrouping = false;
			gvVentes.MasterTemplate.PageSize = 50;
			gvVentes.MasterTemplate.ShowRowHeaderColumn = false;
			Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
			sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
			sortDescriptor1.PropertyName = "colDateVente";
			this.gvVentes.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			gvVentes.MasterTemplate.ViewDefinition = tableViewDefinition1;
			gvVentes.Name = "gvVentes";
			gvVentes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
			gvVentes.ReadOnly = true;
			gvVentes.RightToLeft = System.Windows.Forms.RightToLeft.No;
			gvVentes.ShowGroupPanel = false;
			gvVentes.Size = new Size(707, 481);
			gvVentes.TabIndex = 1;
			gvVentes.CellDoubleClick += gvVentes_CellDoubleClick;


			// btnMailCommandePrete
			btnMailCommandePrete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnMailCommandePrete.Location = new Point(730, 220);
			btnMailCommandePrete.Name = "btnMailCommandePrete";
			btnMailCommandePrete.Size = new Size(110, 24);
			btnMailCommandePrete.TabIndex = 5;
			btnMailCommandePrete.Text = "Commande prête";
			btnMailCommandePrete.Click += btnMailCommandePrete_Click;
			// FenVenteRecherche
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnFermer;
			ClientSize = new System.Drawing.Size(852, 537);
			Controls.Add(btnMailCommandePrete);
			Controls.Add(btnProduitsEmportes);
			Controls.Add(btnRefresh);
			Controls.Add(btnVenteAjouter);
			Controls.Add(btnImpressionBonCommande);
			Controls.Add(btnVenteModifier);
			Controls.Add(btnFermer);
			Controls.Add(gvVentes);
			Name = "FenVenteRecherche";
			Text = "Recherche de vente";
			ThemeName = "ControlDefault";
			FormClosing += FenVenteRecherche_FormClosing;
			Load += FenVenteRecherche_Load;
			((System.ComponentModel.ISupportInitialize)btnFermer).EndInit();
			((System.ComponentModel.ISupportInitialize)btnProduitsEmportes).EndInit();
			((System.ComponentModel.ISupportInitialize)btnRefresh).EndInit();
			((System.ComponentModel.ISupportInitialize)btnVenteAjouter).EndInit();
			((System.ComponentModel.ISupportInitialize)btnImpressionBonCommande).EndInit();
			((System.ComponentModel.ISupportInitialize)btnVenteModifier).EndInit();
			((System.ComponentModel.ISupportInitialize)gvVentes.MasterTemplate).EndInit();
			((System.ComponentModel.ISupportInitialize)gvVentes).EndInit();
			((System.ComponentModel.ISupportInitialize)btnMailCommandePrete).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			ResumeLayout(false);

		}
	}
}
