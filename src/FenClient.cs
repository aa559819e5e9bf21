/*
 * A WinForms dialog that creates, edits or shows one client entity through an OpenAccess context.
 * The constructor chosen sets the mode and, for a new client, the empty entity. On load the type,
 * title and locality lists are bound first, and then the other modes fetch the client by ID and
 * copy its fields into the controls. Typing in the locality filter starts a 500 ms timer whose
 * tick rebuilds the locality list. Saving copies the controls back into the entity, validates it,
 * adds it if new, commits, and in add mode can open a sale window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using LogidsTools.BaseDeDonnees;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using CaldaRix.FluentModel;

namespace CaldaRix
{
	public class FenClient : FenModele
	{
		private FenêtreModeOuverture _Mode;

		/// <summary>
		/// One context per window, so that SaveChanges commits the changes to the _Client entity
		/// that was added or loaded through it.
		/// </summary>
		private CaldaRixEntitiesModel _Contexte;

		/// <summary>
		/// A new entity in add mode; otherwise it is loaded by RechercheDonnees and is null when no
		/// client matches.
		/// </summary>
		private ClientValtaRex _Client;

		private int _ID;

		private IContainer components;
		private RadLabel radLabel7;
		private RadDropDownList cmbTypeClient;
		private RadLabel radLabel1;
		private RadDropDownList cmbTitre;
		private RadLabel radLabel2;
		private RadTextBox txtNom;
		private RadTextBox txtPrenom;
		private RadLabel radLabel3;
		private RadLabel radLabel4;
		private RadTextBox txtRue;
		private RadTextBox txtNumero;
		private RadLabel radLabel6;
		private RadLabel radLabel8;
		private RadTextBox txtBoite;
		private RadLabel radLabel9;
		private RadTextBox txtLocalite;
		private RadDropDownList cmbLocalite;
		private RadLabel radLabel5;
		private RadTextBox txtPaysLocalite;
		private RadButton btnAnnuler;
		private RadButton btnEnregistrer;
		private RadLabel radLabel10;
		private RadLabel radLabel11;
		private RadLabel radLabel12;
		private RadLabel radLabel13;
		private RadTextBox txtTelephoneFixe;
		private RadTextBox txtGSM;
		private RadTextBox txtEmail;
		private RadTextBox txtTVA;
		private System.Windows.Forms.Timer timerLocalite;

		/// <summary>
		/// Add mode: _ID keeps its default of 0 and is never queried.
		/// </summary>
		public FenClient()
		{
			InitializeComponent();

			_Contexte = ModelTools.GetEntitiesModel();
			_Mode = FenêtreModeOuverture.Ajout;
			_Client = new ClientValtaRex();
		}

		/// <summary>
		/// _Client is not set here; it is fetched during Load, after the combos are bound.
		/// </summary>
		public FenClient( FenêtreModeOuverture Mode, int IDClient )
		{
			InitializeComponent();

			_ID = IDClient;
			_Mode = Mode;
			_Contexte = ModelTools.GetEntitiesModel();
		}

		private void FenClient_Load( object sender, EventArgs e )
		{
			InitialisationFenêtre();
		}

		private void InitialisationFenêtre()
		{
			CurseurAttente();

			InitComboTypeClient();
			InitComboTitre();
			InitComboLocalite();

			switch ( _Mode ) {
				case FenêtreModeOuverture.Ajout:
					InitialisationAjout();
					break;
				case FenêtreModeOuverture.Modification:
					InitialisationModification();
					break;
				case FenêtreModeOuverture.Consultation:
					InitialisationConsultation();
					break;
			}

			CurseurParDefaut();
		}

		private void InitComboTypeClient()
		{
			cmbTypeClient.DataSource = SourceCombo.TypeClient( true );
		}

		private void InitComboTitre()
		{
			cmbTitre.DataSource = SourceCombo.TitreClient( true );
		}

		private void InitComboLocalite()
		{
			cmbLocalite.DataSource = SourceCombo.Localite( true,"" );
		}

		private void InitialisationAjout()
		{
			Text = "Nouveau client";
		}

		private void InitialisationModification()
		{
			RechercheDonnees();

			// RechercheDonnees has already reported the error and called Close, so stop before
			// using the null entity.
			if ( _Client == null ) {
				return;
			}

			Text = "Modification du client: " + _Client.Nom + " " + _Client.Prenom;
			InitialisationValeursChamps();
		}

		private void InitialisationConsultation()
		{
			RechercheDonnees();

			if ( _Client == null ) {
				return;
			}

			Text = "Consultation " + _Client.Nom + " " + _Client.Prenom;
			InitialisationValeursChamps();
		}

		private void RechercheDonnees()
		{
			// A deferred query filtered on _ID; the next line runs it and takes the first match or
			// null.
			var Requete = OutilDB<CaldaRixEntitiesModel>.GetAll<ClientValtaRex>( _Contexte ).Where( cl => cl.IdClient.Equals( _ID ) );

			_Client = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault<ClientValtaRex>( Requete );

			if ( _Client == null ) {
				GestionErreur.Erreur( "Erreur lors du chargement des données du client: données inexistantes" );
				Close();
			}
		}

		private void InitialisationValeursChamps()
		{
			if ( _Client != null ) {
				cmbTypeClient.SelectedValue = _Client.TypeClientID;
				
				// The navigation property is checked, but the key is what selects the combo entry;
				// without a title the entry at index 0 is shown.
				if ( _Client.TitreClient != null ) {
					cmbTitre.SelectedValue = _Client.IdTitreClient;
				}
				else {
					cmbTitre.SelectedIndex = 0;
				}

				txtNom.Text = _Client.Nom;
				txtPrenom.Text = _Client.Prenom;
				txtRue.Text = _Client.Rue;
				txtNumero.Text = _Client.Numero;
				txtBoite.Text = _Client.Boite;
				cmbLocalite.SelectedValue = _Client.IdLocalite;
				txtPaysLocalite.Text = _Client.Pays;
				txtTelephoneFixe.Text = _Client.TelephoneFixe;
				txtGSM.Text = _Client.GSM;
				txtEmail.Text = _Client.Email;
				txtTVA.Text = _Client.TVA;
			}
			else {
				cmbTypeClient.SelectedIndex = 0;
				cmbTitre.SelectedIndex = 0;
				txtNom.Text = "";
				txtPrenom.Text = "";
				txtRue.Text = "";
				txtNumero.Text = "";
				txtBoite.Text = "";
				txtLocalite.Text = "";
				txtPaysLocalite.Text = "";
				txtTelephoneFixe.Text = "";
				txtGSM.Text = "";
				txtTVA.Text = "";
				txtEmail.Text = "";
			}
		}

		/// <summary>
		/// Each change only starts the timer; the tick stops it and queries once, so the list is
		/// not rebuilt directly from this handler.
		/// </summary>
		private void txtLocalite_TextChanged( object sender, EventArgs e )
		{
			timerLocalite.Start();
		}

		private void timerLocalite_Tick( object sender, EventArgs e )
		{
			timerLocalite.Stop();

			cmbLocalite.DataSource = SourceCombo.Localite( true, txtLocalite.Text.Trim() );
		
			// With two entries, the one at index 1 is the only locality beside the entry at index
			// 0. For example, a filter matching one locality gives [entry 0, that locality], which
			// is selected at once, and focus returns to the filter.
			if ( cmbLocalite.Items.Count == 2 ) {
				cmbLocalite.SelectedIndex = 1;
				if ( cmbLocalite.IsPopupVisible ) {
					cmbLocalite.CloseDropDown();
				}
				txtLocalite.Focus();
			}
			else if ( cmbLocalite.Items.Count > 1 ) {
				cmbLocalite.ShowDropDown();
			}
		}

		private void btnAnnuler_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The selected values are unboxed as int. A title value of 0 or less is stored as null.
		/// The locality is left unchanged unless a positive value is selected.
		/// </summary>
		private void ChampsVersObjet()
		{
			_Client.TypeClientID = (int)cmbTypeClient.SelectedValue;

			if ( (int)cmbTitre.SelectedValue > 0 ) {
				_Client.IdTitreClient = (int)cmbTitre.SelectedValue;
			}
			else {
				_Client.IdTitreClient = null;
			}

			_Client.Nom = txtNom.Text;
			_Client.Prenom = txtPrenom.Text;
			_Client.Rue = txtRue.Text;
			_Client.Numero = txtNumero.Text;
			_Client.Boite = txtBoite.Text;

			if ( cmbLocalite.SelectedItem != null && (int)cmbLocalite.SelectedValue > 0 ) {
				_Client.IdLocalite = (int)cmbLocalite.SelectedValue;
			}

			_Client.Pays = txtPaysLocalite.Text;
			_Client.TelephoneFixe = txtTelephoneFixe.Text;
			_Client.GSM = txtGSM.Text;
			_Client.Email = txtEmail.Text;
			_Client.TVA = txtTVA.Text;

			if ( _Client.Fax == null ) {
				_Client.Fax = "";
			}
		}

		private void btnEnregistrer_Click( object sender, EventArgs e )
		{
			ChampsVersObjet();
			// The entity is filled before validation, so errors reflect the current contents of
			// the controls; on failure the dialog stays open.
			var VR = _Client.Validation();

			if ( !VR.Resultat ) {
				var Fenêtre = new FenErreurValidation( VR );
				Fenêtre.ShowDialog();

				return;
			}

			try {
				if ( _Mode == FenêtreModeOuverture.Ajout ) {
					_Client.DateInscription = DateTime.Now;
					_Contexte.Add( _Client );
				}

				// Set in every mode, including Consultation, before the commit.
				_Client.LastUpdate = DateTime.Now;

				_Contexte.SaveChanges();

				if ( _Mode == FenêtreModeOuverture.Ajout ) {
					if ( MessageBox.Show( "Voulez-vous enregistrer une nouvelle vente pour ce client ?", "Nouvelle vente",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 ) == DialogResult.Yes ) {

						// Built after SaveChanges, so the IdClient of the new client is read from
						// the committed entity.
						FenVente F = new FenVente( _Client.IdClient );
						F.ShowDialog();
					}
				}

				this.DialogResult = DialogResult.OK;
				Close();
			}
			catch ( OpenAccessException ex ) {
				// The error is reported without closing, so the user can correct the fields and
				// save again.
				GestionErreur.ErreurOpenAccess( ex );
			}
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The timer is created in components, so Dispose releases it. The handlers for Load, the
		/// buttons, the filter and the tick are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			radLabel7 = new RadLabel();
			cmbTypeClient = new RadDropDownList();
			radLabel1 = new RadLabel();
			cmbTitre = new RadDropDownList();
			radLabel2 = new RadLabel();
			txtNom = new RadTextBox();
			txtPrenom = new RadTextBox();
			radLabel3 = new RadLabel();
			radLabel4 = new RadLabel();
			txtRue = new RadTextBox();
			txtNumero = new RadTextBox();
			radLabel6 = new RadLabel();
			radLabel8 = new RadLabel();
			txtBoite = new RadTextBox();
			radLabel9 = new RadLabel();
			txtLocalite = new RadTextBox();
			cmbLocalite = new RadDropDownList();
			radLabel5 = new RadLabel();
			txtPaysLocalite = new RadTextBox();
			btnAnnuler = new RadButton();
			btnEnregistrer = new RadButton();
			radLabel10 = new RadLabel();
			radLabel11 = new RadLabel();
			radLabel12 = new RadLabel();
			radLabel13 = new RadLabel();
			txtTelephoneFixe = new RadTextBox();
			txtGSM = new RadTextBox();
			txtEmail = new RadTextBox();
			txtTVA = new RadTextBox();
			timerLocalite = new System.Windows.Forms.Timer( components );
			( (ISupportInitialize)radLabel7 ).BeginInit();
			( (ISupportInitialize)cmbTypeClient ).BeginInit();
			( (ISupportInitialize)radLabel1 ).BeginInit();
			( (ISupportInitialize)cmbTitre ).BeginInit();
			( (ISupportInitialize)radLabel2 ).BeginInit();
			( (ISupportInitialize)txtNom ).BeginInit();
			( (ISupportInitialize)txtPrenom ).BeginInit();
			( (ISupportInitialize)radLabel3 ).BeginInit();
			( (ISupportInitialize)radLabel4 ).BeginInit();
			( (ISupportInitialize)txtRue ).BeginInit();
			( (ISupportInitialize)txtNumero ).BeginInit();
			( (ISupportInitialize)radLabel6 ).BeginInit();
			( (ISupportInitialize)radLabel8 ).BeginInit();
			( (ISupportInitialize)txtBoite ).BeginInit();
			( (ISupportInitialize)radLabel9 ).BeginInit();
			( (ISupportInitialize)txtLocalite ).BeginInit();
			( (ISupportInitialize)cmbLocalite ).BeginInit();
			( (ISupportInitialize)radLabel5 ).BeginInit();
			( (ISupportInitialize)txtPaysLocalite ).BeginInit();
			( (ISupportInitialize)btnAnnuler ).BeginInit();
			( (ISupportInitialize)btnEnregistrer ).BeginInit();
			( (ISupportInitialize)radLabel10 ).BeginInit();
			( (ISupportInitialize)radLabel11 ).BeginInit();
			( (ISupportInitialize)radLabel12 ).BeginInit();
			( (ISupportInitialize)radLabel13 ).BeginInit();
			( (ISupportInitialize)txtTelephoneFixe ).BeginInit();
			( (ISupportInitialize)txtGSM ).BeginInit();
			( (ISupportInitialize)txtEmail ).BeginInit();
			( (ISupportInitialize)txtTVA ).BeginInit();
			( (ISupportInitialize)this ).BeginInit();
			SuspendLayout();
			// 
			// radLabel7
			// 
			radLabel7.AutoSize = false;
			radLabel7.Location = new Point( 12, 12 );
			radLabel7.Name = "radLabel7";
			radLabel7.Size = new Size( 93, 20 );
			radLabel7.TabIndex = 5;
			radLabel7.Text = "Type de client";
			// 
			// cmbTypeClient
			// 
			cmbTypeClient.AutoCompleteDisplayMember = "Intitule";
			cmbTypeClient.AutoCompleteValueMember = "IdTypeClient";
			cmbTypeClient.DisplayMember = "Intitule";
			cmbTypeClient.DropDownStyle = RadDropDownStyle.DropDownList;
			cmbTypeClient.Location = new Point( 123, 12 );
			cmbTypeClient.Name = "cmbTypeClient";
			cmbTypeClient.NullText = "Sélectionner une valeur";
			cmbTypeClient.Size = new Size( 466, 20 );
			cmbTypeClient.TabIndex = 0;
			cmbTypeClient.ValueMember = "IdTypeClient";
			// 
			// radLabel1
			// 
			radLabel1.AutoSize = false;
			radLabel1.Location = new Point( 12, 38 );
			radLabel1.Name = "radLabel1";
			radLabel1.Size = new Size( 93, 20 );
			radLabel1.TabIndex = 6;
			radLabel1.Text = "Titre";
			// 
			// cmbTitre
			// 
			cmbTitre.AutoCompleteDisplayMember = "TitreClientCourt";
			cmbTitre.AutoCompleteValueMember = "IdTitreClient";
			cmbTitre.DisplayMember = "TitreClientCourt";
			cmbTitre.DropDownStyle = RadDropDownStyle.DropDownList;
			cmbTitre.Location = new Point( 123, 38 );
			cmbTitre.Name = "cmbTitre";
			cmbTitre.NullText = "Sélectionner une valeur";
			cmbTitre.Size = new Size( 466, 20 );
			cmbTitre.TabIndex = 1;
			cmbTitre.ValueMember = "IdTitreClient";
			// 
			// radLabel2
			// 
			radLabel2.AutoSize = false;
			radLabel2.Location = new Point( 12, 64 );
			radLabel2.Name = "radLabel2";
			radLabel2.Size = new Size( 93, 20 );
			radLabel2.TabIndex = 7;
			radLabel2.Text = "Nom";
			// 
			// txtNom
			// 
			txtNom.Location = new Point( 123, 64 );
			txtNom.MaxLength = 50;
			txtNom.Name = "txtNom";
			txtNom.Size = new Size( 466, 20 );
			txtNom.TabIndex = 2;
			// 
			// txtPrenom
			// 
			txtPrenom.Location = new Point( 123, 90 );
			txtPrenom.MaxLength = 50;
			txtPrenom.Name = "txtPrenom";
			txtPrenom.Size = new Size( 466, 20 );
			txtPrenom.TabIndex = 3;
			// 
			// radLabel3
			// 
			radLabel3.AutoSize = false;
			radLabel3.Location = new Point( 12, 90 );
			radLabel3.Name = "radLabel3";
			radLabel3.Size = new Size( 93, 20 );
			radLabel3.TabIndex = 10;
			radLabel3.Text = "Prénom";
			// 
			// radLabel4
			// 
			radLabel4.AutoSize = false;
			radLabel4.Location = new Point( 12, 116 );
			radLabel4.Name = "radLabel4";
			radLabel4.Size = new Size( 93, 20 );
			radLabel4.TabIndex = 11;
			radLabel4.Text = "Rue";
			// 
			// txtRue
			// 
			txtRue.Location = new Point( 123, 116 );
			txtRue.MaxLength = 150;
			txtRue.Name = "txtRue";
			txtRue.Size = new Size( 466, 20 );
			txtRue.TabIndex = 4;
			// 
			// txtNumero
			// 
			txtNumero.Location = new Point( 123, 142 );
			txtNumero.MaxLength = 5;
			txtNumero.Name = "txtNumero";
			txtNumero.Size = new Size( 99, 20 );
			txtNumero.TabIndex = 5;
			// 
			// radLabel6
			// 
			radLabel6.AutoSize = false;
			radLabel6.Location = new Point( 12, 142 );
			radLabel6.Name = "radLabel6";
			radLabel6.Size = new Size( 93, 20 );
			radLabel6.TabIndex = 16;
			radLabel6.Text = "Numéro";
			// 
			// radLabel8
			// 
			radLabel8.AutoSize = false;
			radLabel8.Location = new Point( 242, 142 );
			radLabel8.Name = "radLabel8";
			radLabel8.Size = new Size( 48, 20 );
			radLabel8.TabIndex = 17;
			radLabel8.Text = "Boîte";
			// 
			// txtBoite
			// 
			txtBoite.Location = new Point( 300, 142 );
			txtBoite.MaxLength = 6;
			txtBoite.Name = "txtBoite";
			txtBoite.Size = new Size( 133, 20 );
			txtBoite.TabIndex = 6;
			// 
			// radLabel9
			// 
			radLabel9.AutoSize = false;
			radLabel9.Location = new Point( 12, 193 );
			radLabel9.Name = "radLabel9";
			radLabel9.Size = new Size( 48, 20 );
			radLabel9.TabIndex = 21;
			radLabel9.Text = "Localité";
			// 
			// txtLocalite
			// 
			txtLocalite.Location = new Point( 123, 174 );
			txtLocalite.MaxLength = 150;
			txtLocalite.Name = "txtLocalite";
			txtLocalite.NullText = "Filtre pour les localités";
			txtLocalite.Size = new Size( 466, 20 );
			txtLocalite.TabIndex = 7;
			txtLocalite.TextChanged += new EventHandler( txtLocalite_TextChanged );
			// 
			// cmbLocalite
			// 
			cmbLocalite.AutoCompleteDisplayMember = "Nom";
			cmbLocalite.AutoCompleteValueMember = "IdLocalite";
			cmbLocalite.DisplayMember = "Nom";
			cmbLocalite.DropDownStyle = RadDropDownStyle.DropDownList;
			cmbLocalite.Location = new Point( 123, 193 );
			cmbLocalite.Name = "cmbLocalite";
			cmbLocalite.NullText = "Sélectionner une valeur";
			cmbLocalite.Size = new Size( 466, 20 );
			cmbLocalite.TabIndex = 8;
			cmbLocalite.ValueMember = "IdLocalite";
			// 
			// radLabel5
			// 
			radLabel5.AutoSize = false;
			radLabel5.Location = new Point( 12, 219 );
			radLabel5.Name = "radLabel5";
			radLabel5.Size = new Size( 102, 36 );
			radLabel5.TabIndex = 24;
			radLabel5.Text = "Pays && localité (hors Belgique)";
			// 
			// txtPaysLocalite
			// 
			txtPaysLocalite.Location = new Point( 123, 225 );
			txtPaysLocalite.MaxLength = 150;
			txtPaysLocalite.Name = "txtPaysLocalite";
			txtPaysLocalite.NullText = "Uniquement si hors Belgique";
			txtPaysLocalite.Size = new Size( 466, 20 );
			txtPaysLocalite.TabIndex = 9;
			// 
			// btnAnnuler
			// 
			btnAnnuler.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAnnuler.Location = new Point( 484, 393 );
			btnAnnuler.Name = "btnAnnuler";
			btnAnnuler.Size = new Size( 110, 24 );
			btnAnnuler.TabIndex = 15;
			btnAnnuler.Text = "Annuler";
			btnAnnuler.Click += new EventHandler( btnAnnuler_Click );
			// 
			// btnEnregistrer
			// 
			btnEnregistrer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnEnregistrer.Location = new Point( 368, 393 );
			btnEnregistrer.Name = "btnEnregistrer";
			btnEnregistrer.Size = new Size( 110, 24 );
			btnEnregistrer.TabIndex = 14;
			btnEnregistrer.Text = "Enregistrer";
			btnEnregistrer.Click += new EventHandler( btnEnregistrer_Click );
			// 
			// radLabel10
			// 
			radLabel10.AutoSize = false;
			radLabel10.Location = new Point( 12, 261 );
			radLabel10.Name = "radLabel10";
			radLabel10.Size = new Size( 93, 20 );
			radLabel10.TabIndex = 28;
			radLabel10.Text = "Téléphone fixe";
			// 
			// radLabel11
			// 
			radLabel11.AutoSize = false;
			radLabel11.Location = new Point( 12, 287 );
			radLabel11.Name = "radLabel11";
			radLabel11.Size = new Size( 93, 20 );
			radLabel11.TabIndex = 29;
			radLabel11.Text = "GSM";
			// 
			// radLabel12
			// 
			radLabel12.AutoSize = false;
			radLabel12.Location = new Point( 12, 313 );
			radLabel12.Name = "radLabel12";
			radLabel12.Size = new Size( 93, 20 );
			radLabel12.TabIndex = 30;
			radLabel12.Text = "E-mail";
			// 
			// radLabel13
			// 
			radLabel13.AutoSize = false;
			radLabel13.Location = new Point( 12, 339 );
			radLabel13.Name = "radLabel13";
			radLabel13.Size = new Size( 93, 20 );
			radLabel13.TabIndex = 31;
			radLabel13.Text = "TVA";
			// 
			// txtTelephoneFixe
			// 
			txtTelephoneFixe.Location = new Point( 123, 261 );
			txtTelephoneFixe.MaxLength = 30;
			txtTelephoneFixe.Name = "txtTelephoneFixe";
			txtTelephoneFixe.Size = new Size( 466, 20 );
			txtTelephoneFixe.TabIndex = 10;
			// 
			// txtGSM
			// 
			txtGSM.Location = new Point( 123, 287 );
			txtGSM.MaxLength = 30;
			txtGSM.Name = "txtGSM";
			txtGSM.Size = new Size( 466, 20 );
			txtGSM.TabIndex = 11;
			// 
			// txtEmail
			// 
			txtEmail.Location = new Point( 123, 313 );
			txtEmail.MaxLength = 150;
			txtEmail.Name = "txtEmail";
			txtEmail.Size = new Size( 466, 20 );
			txtEmail.TabIndex = 12;
			// 
			// txtTVA
			// 
			txtTVA.Location = new Point( 123, 339 );
			txtTVA.MaxLength = 150;
			txtTVA.Name = "txtTVA";
			txtTVA.Size = new Size( 466, 20 );
			txtTVA.TabIndex = 13;
			// 
			// timerLocalite
			// 
			timerLocalite.Interval = 500;
			timerLocalite.Tick += new EventHandler( timerLocalite_Tick );
			// 
			// FenClient
			// 
			AutoScaleDimensions = new SizeF( 6F, 13F );
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size( 606, 429 );
			Controls.Add( txtTVA );
			Controls.Add( txtEmail );
			Controls.Add( txtGSM );
			Controls.Add( txtTelephoneFixe );
			Controls.Add( radLabel13 );
			Controls.Add( radLabel12 );
			Controls.Add( radLabel11 );
			Controls.Add( radLabel10 );
			Controls.Add( btnEnregistrer );
			Controls.Add( btnAnnuler );
			Controls.Add( txtPaysLocalite );
			Controls.Add( radLabel5 );
			Controls.Add( cmbLocalite );
			Controls.Add( txtLocalite );
			Controls.Add( radLabel9 );
			Controls.Add( txtBoite );
			Controls.Add( radLabel8 );
			Controls.Add( radLabel6 );
			Controls.Add( txtNumero );
			Controls.Add( txtRue );
			Controls.Add( radLabel4 );
			Controls.Add( radLabel3 );
			Controls.Add( txtPrenom );
			Controls.Add( txtNom );
			Controls.Add( radLabel2 );
			Controls.Add( cmbTitre );
			Controls.Add( radLabel1 );
			Controls.Add( cmbTypeClient );
			Controls.Add( radLabel7 );
			Name = "FenClient";
			RootElement.ApplyShapeToControl = true;
			Text = "FenClientAjoutModif";
			ThemeName = "ControlDefault";
			Load += new EventHandler( FenClient_Load );
			( (ISupportInitialize)radLabel7 ).EndInit();
			( (ISupportInitialize)cmbTypeClient ).EndInit();
			( (ISupportInitialize)radLabel1 ).EndInit();
			( (ISupportInitialize)cmbTitre ).EndInit();
			( (ISupportInitialize)radLabel2 ).EndInit();
			( (ISupportInitialize)txtNom ).EndInit();
			( (ISupportInitialize)txtPrenom ).EndInit();
			( (ISupportInitialize)radLabel3 ).EndInit();
			( (ISupportInitialize)radLabel4 ).EndInit();
			( (ISupportInitialize)txtRue ).EndInit();
			( (ISupportInitialize)txtNumero ).EndInit();
			( (ISupportInitialize)radLabel6 ).EndInit();
			( (ISupportInitialize)radLabel8 ).EndInit();
			( (ISupportInitialize)txtBoite ).EndInit();
			( (ISupportInitialize)radLabel9 ).EndInit();
			( (ISupportInitialize)txtLocalite ).EndInit();
			( (ISupportInitialize)cmbLocalite ).EndInit();
			( (ISupportInitialize)radLabel5 ).EndInit();
			( (ISupportInitialize)txtPaysLocalite ).EndInit();
			( (ISupportInitialize)btnAnnuler ).EndInit();
			( (ISupportInitialize)btnEnregistrer ).EndInit();
			( (ISupportInitialize)radLabel10 ).EndInit();
			( (ISupportInitialize)radLabel11 ).EndInit();
			( (ISupportInitialize)radLabel12 ).EndInit();
			( (ISupportInitialize)radLabel13 ).EndInit();
			( (ISupportInitialize)txtTelephoneFixe ).EndInit();
			( (ISupportInitialize)txtGSM ).EndInit();
			( (ISupportInitialize)txtEmail ).EndInit();
			( (ISupportInitialize)txtTVA ).EndInit();
			( (ISupportInitialize)this ).EndInit();
			ResumeLayout( false );
			PerformLayout();
		}
	}
}
