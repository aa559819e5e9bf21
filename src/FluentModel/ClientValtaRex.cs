/*
 * Holds one customer's values in private fields, and each setter from IdClient to Localite writes
 * through Set, which orders the two events around the write. Read-only properties build display
 * text from those fields through Joindre. Validation reads the same fields and gathers every
 * failing rule into one ResultatValidationObjetMetier without changing the object. The three child
 * lists exist from construction and have no setters, so callers fill them in place. The unmapped
 * region is plain auto-properties that raise no events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace CaldaRix.FluentModel
{
    /// <summary>
    /// A customer. The members mapped by ClientGetMappingConfiguration
    /// (CaldaRixEntitiesModel.fluentmetadata.cs) keep their value in the _field named there; each
    /// setter raises PropertyChanging and PropertyChanged around a real change only.
    /// </summary>
    public partial class ClientValtaRex : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, IObjetMetier, INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _idClient;
        private int _typeClientID;
        private int? _idTitreClient;
        private string _nom;
        private string _prenom;
        private string _rue;
        private string _numero;
        private string _boite;
        private int? _idLocalite;
        private string _pays;
        private string _telephoneFixe;
        private string _fax;
        private string _gSM;
        private string _email;
        private string _tVA;
        private string _note;
        private DateTime _dateInscription;
        private DateTime _lastUpdate;
        private TypeClient _typeClient;
        private TitreClient _titreClient;
        private Localite _localite;
        /// <summary>
        /// The lists are created here and have no setters, so they are never null and callers add
        /// or remove items instead of replacing them; list changes raise no PropertyChanged.
        /// </summary>
        private IList<Facture> _factures = new List<Facture>();
        private IList<NoteCredit> _noteCredits = new List<NoteCredit>();
        private IList<Vente> _ventes = new List<Vente>();

        public virtual int IdClient { get { return _idClient; } set { Set(ref _idClient, value, "IdClient"); } }
        public virtual int TypeClientID { get { return _typeClientID; } set { Set(ref _typeClientID, value, "TypeClientID"); } }
        public virtual int? IdTitreClient { get { return _idTitreClient; } set { Set(ref _idTitreClient, value, "IdTitreClient"); } }
        public virtual string Nom { get { return _nom; } set { Set(ref _nom, value, "Nom"); } }
        public virtual string Prenom { get { return _prenom; } set { Set(ref _prenom, value, "Prenom"); } }
        public virtual string Rue { get { return _rue; } set { Set(ref _rue, value, "Rue"); } }
        public virtual string Numero { get { return _numero; } set { Set(ref _numero, value, "Numero"); } }
        public virtual string Boite { get { return _boite; } set { Set(ref _boite, value, "Boite"); } }
        public virtual int? IdLocalite { get { return _idLocalite; } set { Set(ref _idLocalite, value, "IdLocalite"); } }
        public virtual string Pays { get { return _pays; } set { Set(ref _pays, value, "Pays"); } }
        public virtual string TelephoneFixe { get { return _telephoneFixe; } set { Set(ref _telephoneFixe, value, "TelephoneFixe"); } }
        public virtual string Fax { get { return _fax; } set { Set(ref _fax, value, "Fax"); } }
        public virtual string GSM { get { return _gSM; } set { Set(ref _gSM, value, "GSM"); } }
        public virtual string Email { get { return _email; } set { Set(ref _email, value, "Email"); } }
        public virtual string TVA { get { return _tVA; } set { Set(ref _tVA, value, "TVA"); } }
        public virtual string Note { get { return _note; } set { Set(ref _note, value, "Note"); } }
        public virtual DateTime DateInscription { get { return _dateInscription; } set { Set(ref _dateInscription, value, "DateInscription"); } }
        public virtual DateTime LastUpdate { get { return _lastUpdate; } set { Set(ref _lastUpdate, value, "LastUpdate"); } }

        // The references share their column with TypeClientID, IdTitreClient and IdLocalite; only
        // the ids are written to XML.
        [XmlIgnore]
        public virtual TypeClient TypeClient { get { return _typeClient; } set { Set(ref _typeClient, value, "TypeClient"); } }
        [XmlIgnore]
        public virtual TitreClient TitreClient { get { return _titreClient; } set { Set(ref _titreClient, value, "TitreClient"); } }
        [XmlIgnore]
        public virtual Localite Localite { get { return _localite; } set { Set(ref _localite, value, "Localite"); } }

        public virtual IList<Facture> Factures { get { return _factures; } }
        public virtual IList<NoteCredit> NoteCredits { get { return _noteCredits; } }
        public virtual IList<Vente> Ventes { get { return _ventes; } }

        /// <summary>"Dupont Jean".</summary>
        public string NomComplet { get { return Joindre(" ", Nom, Prenom); } }

        /// <summary>"Rue de la Loi 16 bte 2"; the box only when there is one.</summary>
        public string RueComplete { get { return Joindre(" ", Rue, Numero, string.IsNullOrWhiteSpace(Boite) ? null : "bte " + Boite.Trim()); } }

        /// <summary>"1000 Bruxelles - Belgique"; the country only when there is one.</summary>
        public string LocaliteComplete { get { return Joindre(" - ", Localite == null ? null : Localite.CodePostal + " " + Localite.Nom, Pays); } }

        /// <summary>"Rue de la Loi 16 bte 2, 1000 Bruxelles - Belgique".</summary>
        public string AdresseComplete { get { return Joindre(", ", RueComplete, LocaliteComplete); } }

        /// <summary>"02 123 45 67 / 0470 12 34 56": fixed line and mobile, those that are filled in.</summary>
        public string Telephones { get { return Joindre(" / ", TelephoneFixe, GSM); } }

        /// <summary>
        /// The checks of the mapping: a type and a name are required, the other NOT NULL texts
        /// may be empty but not null, and no text may exceed its column length.
        /// </summary>
        public ResultatValidationObjetMetier Validation()
        {
            // Messages pile up in one result in the order of the checks below, each tagged Erreur,
            // so a caller sees every failing field at once; when no rule fails, no message is
            // added.
            var leResultat = new ResultatValidationObjetMetier("Client");
            // Zero is the int default, so a client whose type was never set fails here; negative
            // ids fail too.
            if (TypeClientID <= 0)
                leResultat.AjoutMessage("TypeClientID", ValidationMetierTypeErreur.Erreur, "Le type de client est obligatoire.");
            // Regle captures leResultat; the else-if gives a null required field only the
            // obligatoire message and a null optional field none. Length counts the raw string
            // with its spaces: Numero "16   " is 5 characters and passes, "16    " is 6 and fails.
            void Regle(string champ, string valeur, int longueur, string libelle, bool obligatoire)
            {
                if (obligatoire && valeur == null)
                    leResultat.AjoutMessage(champ, ValidationMetierTypeErreur.Erreur, libelle + " est obligatoire.");
                else if (valeur != null && valeur.Length > longueur)
                    leResultat.AjoutMessage(champ, ValidationMetierTypeErreur.Erreur, libelle + " ne peut dépasser " + longueur + " caractères.");
            }
            // Only Nom is turned from blank into null first, so a name of spaces is reported as
            // missing, while an empty or blank Prenom, Rue, Numero or Boite passes the required
            // check.
            Regle("Nom", string.IsNullOrWhiteSpace(Nom) ? null : Nom, 50, "Le nom", true);
            Regle("Prenom", Prenom, 50, "Le prénom", true);
            Regle("Rue", Rue, 150, "La rue", true);
            Regle("Numero", Numero, 5, "Le numéro", true);
            Regle("Boite", Boite, 6, "La boîte", true);
            // These six may be null and only their length is checked; IdTitreClient, IdLocalite,
            // Note and the dates have no rule in this method.
            Regle("Pays", Pays, 150, "Le pays", false);
            Regle("TelephoneFixe", TelephoneFixe, 30, "Le téléphone fixe", false);
            Regle("Fax", Fax, 30, "Le fax", false);
            Regle("GSM", GSM, 30, "Le GSM", false);
            Regle("Email", Email, 150, "L'e-mail", false);
            Regle("TVA", TVA, 30, "Le numéro de TVA", false);
            return leResultat;
        }

        /// <summary>
        /// Drops null, empty and blank parts, trims the rest and joins them, so a missing part
        /// leaves no doubled separator: (", ", " Rue X 1 ", "") gives "Rue X 1", and all parts
        /// blank gives "". A Localite whose CodePostal and Nom are both null yields " ", which is
        /// blank and dropped.
        /// </summary>
        private static string Joindre(string separateur, params string[] parties)
        {
            return string.Join(separateur, parties.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()));
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// EqualityComparer&lt;T&gt;.Default compares strings by content, nullable ints by value
        /// and TypeClient, TitreClient and Localite by their Equals (reference identity unless
        /// overridden). An equal value returns before either event, so assigning 0 or null to a
        /// fresh object raises nothing. PropertyChanging fires before the write, so its handlers
        /// still read the old value.
        /// </summary>
        private void Set<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Unmapped properties

        /// <summary>
        /// These auto-properties raise no PropertyChanging or PropertyChanged, unlike the setters
        /// above, and DateCreation is not linked to DateInscription or LastUpdate.
        /// </summary>
        public virtual int IdClientWC
        {
            get;
            set;
        }
    
        public virtual string CodeClient
        {
            get;
            set;
        }
    
        public virtual System.DateTime DateCreation
        {
            get;
            set;
        }

        #endregion
    }
}
