/*
 * Represents a sale record whose settable properties raise PropertyChanging before and
 * PropertyChanged after each real change, and skip both events when the new value equals the
 * stored one. The class also holds four child collections that are exposed without setters. It
 * derives read-only values from the stored fields: a quarter-of-year test, display strings for two
 * coded fields, and discount amounts computed from the line totals. ProduitNonLivre differs from
 * the other members because it queries the database through a new entities context instead of
 * reading in-memory state.
 */
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace CaldaRix.FluentModel
{
    public class Vente : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor does nothing. The four child lists are created by their field
        /// initializers, so they are non-empty references from construction.
        /// </summary>
        public Vente()
        {
        }

        private int _idVente;
        public virtual int IdVente
        {
            get { return this._idVente; }
            set
            {
                // The events fire only when the value actually differs, so assigning the same
                // value again notifies no listener.
                if (this._idVente != value)
                {
                    // PropertyChanging is raised while the field still holds the old value, and
                    // PropertyChanged only after the write. Every setter in the class keeps this
                    // order, so listeners can read the before and after states.
                    this.OnPropertyChanging("IdVente");
                    this._idVente = value;
                    this.OnPropertyChanged("IdVente");
                }
            }
        }

        private DateTime _date;
        public virtual DateTime Date
        {
            get { return this._date; }
            set
            {
                if (this._date != value)
                {
                    this.OnPropertyChanging("Date");
                    this._date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }

        private byte _statutCommande;
        public virtual byte StatutCommande
        {
            get { return this._statutCommande; }
            set
            {
                if (this._statutCommande != value)
                {
                    this.OnPropertyChanging("StatutCommande");
                    this._statutCommande = value;
                    this.OnPropertyChanged("StatutCommande");
                }
            }
        }

        private byte? _statutFinancier;
        public virtual byte? StatutFinancier
        {
            get { return this._statutFinancier; }
            set
            {
                // The comparison on byte? is lifted: null equals null, but null and 0 differ.
                // Going from null to 0 therefore raises both events.
                if (this._statutFinancier != value)
                {
                    this.OnPropertyChanging("StatutFinancier");
                    this._statutFinancier = value;
                    this.OnPropertyChanged("StatutFinancier");
                }
            }
        }

        private byte _statutDocument;
        public virtual byte StatutDocument
        {
            get { return this._statutDocument; }
            set
            {
                if (this._statutDocument != value)
                {
                    this.OnPropertyChanging("StatutDocument");
                    this._statutDocument = value;
                    this.OnPropertyChanged("StatutDocument");
                }
            }
        }

        private int _typeClient;
        public virtual int TypeClient
        {
            get { return this._typeClient; }
            set
            {
                if (this._typeClient != value)
                {
                    this.OnPropertyChanging("TypeClient");
                    this._typeClient = value;
                    this.OnPropertyChanged("TypeClient");
                }
            }
        }

        private int _typeTarification;
        public virtual int TypeTarification
        {
            get { return this._typeTarification; }
            set
            {
                if (this._typeTarification != value)
                {
                    this.OnPropertyChanging("TypeTarification");
                    this._typeTarification = value;
                    this.OnPropertyChanged("TypeTarification");
                }
            }
        }

        /// <summary>
        /// ClientID and Client are independent fields. Setting one does not change the other, so
        /// callers must keep them consistent themselves.
        /// </summary>
        private int? _clientID;
        public virtual int? ClientID
        {
            get { return this._clientID; }
            set
            {
                if (this._clientID != value)
                {
                    this.OnPropertyChanging("ClientID");
                    this._clientID = value;
                    this.OnPropertyChanged("ClientID");
                }
            }
        }

        private ClientValtaRex _client;
        /// <summary>
        /// XmlIgnore keeps the Client object out of XML serialization, while ClientID is still
        /// written.
        /// </summary>
        [XmlIgnore]
        public virtual ClientValtaRex Client
        {
            get { return this._client; }
            set
            {
                // For a class type, != compares references unless ClientValtaRex overloads the
                // operator. Assigning a different instance that holds equal data still counts as a
                // change.
                if (this._client != value)
                {
                    this.OnPropertyChanging("Client");
                    this._client = value;
                    this.OnPropertyChanged("Client");
                }
            }
        }

        private DateTime _creation;
        public virtual DateTime Creation
        {
            get { return this._creation; }
            set
            {
                if (this._creation != value)
                {
                    this.OnPropertyChanging("Creation");
                    this._creation = value;
                    this.OnPropertyChanged("Creation");
                }
            }
        }

        private DateTime _lastUpdate;
        public virtual DateTime LastUpdate
        {
            get { return this._lastUpdate; }
            set
            {
                if (this._lastUpdate != value)
                {
                    this.OnPropertyChanging("LastUpdate");
                    this._lastUpdate = value;
                    this.OnPropertyChanged("LastUpdate");
                }
            }
        }

        private int? _idModePaiement;
        public virtual int? IdModePaiement
        {
            get { return this._idModePaiement; }
            set
            {
                if (this._idModePaiement != value)
                {
                    this.OnPropertyChanging("IdModePaiement");
                    this._idModePaiement = value;
                    this.OnPropertyChanged("IdModePaiement");
                }
            }
        }

        private ModePaiement _modePaiement;
        /// <summary>
        /// ModePaiement is excluded from XML in the same way as Client. IdModePaiement is
        /// serialized, and the two are not synchronized.
        /// </summary>
        [XmlIgnore]
        public virtual ModePaiement ModePaiement
        {
            get { return this._modePaiement; }
            set
            {
                if (this._modePaiement != value)
                {
                    this.OnPropertyChanging("ModePaiement");
                    this._modePaiement = value;
                    this.OnPropertyChanged("ModePaiement");
                }
            }
        }

        /// <summary>
        /// Reduction is used as a percentage: MontantReduction divides it by 100. Null means that
        /// no discount is computed.
        /// </summary>
        private double? _reduction;
        public virtual double? Reduction
        {
            get { return this._reduction; }
            set
            {
                // Because NaN never equals itself, assigning NaN raises the events on every
                // assignment, even when NaN is already stored.
                if (this._reduction != value)
                {
                    this.OnPropertyChanging("Reduction");
                    this._reduction = value;
                    this.OnPropertyChanged("Reduction");
                }
            }
        }

        private double _montantPaye;
        public virtual double MontantPaye
        {
            get { return this._montantPaye; }
            set
            {
                if (this._montantPaye != value)
                {
                    this.OnPropertyChanging("MontantPaye");
                    this._montantPaye = value;
                    this.OnPropertyChanged("MontantPaye");
                }
            }
        }

        private bool _paiementMultiMode;
        public virtual bool PaiementMultiMode
        {
            get { return this._paiementMultiMode; }
            set
            {
                if (this._paiementMultiMode != value)
                {
                    this.OnPropertyChanging("PaiementMultiMode");
                    this._paiementMultiMode = value;
                    this.OnPropertyChanged("PaiementMultiMode");
                }
            }
        }

        private bool _switchExportation;
        public virtual bool SwitchExportation
        {
            get { return this._switchExportation; }
            set
            {
                if (this._switchExportation != value)
                {
                    this.OnPropertyChanging("SwitchExportation");
                    this._switchExportation = value;
                    this.OnPropertyChanged("SwitchExportation");
                }
            }
        }

        private string _note;
        public virtual string Note
        {
            get { return this._note; }
            set
            {
                // String != compares contents, so an equal string with a different reference
                // raises no events. Null and the empty string are treated as different.
                if (this._note != value)
                {
                    this.OnPropertyChanging("Note");
                    this._note = value;
                    this.OnPropertyChanged("Note");
                }
            }
        }

        private IList<CompoPaiement> _compoPaiements = new List<CompoPaiement>();
        /// <summary>
        /// The property has no setter and no notification for its items. Callers add or remove
        /// entries directly in the returned list, and nothing here reports those changes.
        /// </summary>
        public virtual IList<CompoPaiement> CompoPaiements
        {
            get { return this._compoPaiements; }
        }

        private IList<Facture> _factures = new List<Facture>();
        public virtual IList<Facture> Factures
        {
            get { return this._factures; }
        }

        private IList<LigneVente> _ligneVentes = new List<LigneVente>();
        public virtual IList<LigneVente> LigneVentes
        {
            get { return this._ligneVentes; }
        }

        private IList<NoteCredit> _noteCredits = new List<NoteCredit>();
        public virtual IList<NoteCredit> NoteCredits
        {
            get { return this._noteCredits; }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // With no subscribers the delegate is null and no event is raised. The same check
            // guards OnPropertyChanged.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Maps the month of lDate to its calendar quarter, from 1 to 4. For example, May falls
        /// into case 5 and gives 2. DateTime.Month is always between 1 and 12, so the initial 0 is
        /// never returned.
        /// </summary>
        int CalculTrimestre(DateTime lDate)
        {
            var leTrimestre = 0;
            switch (lDate.Month)
            {
                case 1:
                case 2:
                case 3:
                    leTrimestre = 1;
                    break;
                case 4:
                case 5:
                case 6:
                    leTrimestre = 2;
                    break;
                case 7:
                case 8:
                case 9:
                    leTrimestre = 3;
                    break;
                case 10:
                case 11:
                case 12:
                    leTrimestre = 4;
                    break;
            }

            return leTrimestre;
        }

        public bool VenteDansTrimestreCourant
        {
            get
            {
                var leRetour = false;

                // Comparing years first keeps the same quarter of another year from matching. A
                // sale dated in the same quarter one year earlier gives false.
                if (DateTime.Now.Year == Date.Year)
                {
                    // Both sides use DateTime.Now and Date as they are, with no time-zone
                    // conversion. For example, a sale in February with the current time in March
                    // of the same year gives quarters 1 and 1, so the result is true.
                    var letrimestreActuel = CalculTrimestre(DateTime.Now);
                    var letrimestreDeLaVente = CalculTrimestre(Date);

                    leRetour = letrimestreActuel == letrimestreDeLaVente;
                }

                return leRetour;
            }
        }


        public string StatutFinancierAffichage
        {
            get
            {
                var leRetour = "";
                if (StatutFinancier.HasValue)
                {
                    // The byte is cast to ValtaRexStatutPaiement, and only three members are
                    // mapped. A null status, or a value that matches none of the cases, yields the
                    // empty string.
                    switch ((ValtaRexStatutPaiement)StatutFinancier.Value)
                    {
                        case ValtaRexStatutPaiement.NonPayé:
                            leRetour = "Non Payé";
                            break;
                        case ValtaRexStatutPaiement.PartiellementPayé:
                            leRetour = "Partiellement Payé";
                            break;
                        case ValtaRexStatutPaiement.Payé:
                            leRetour = "Payé";
                            break;
                    }
                }

                return leRetour;
            }
        }

        public string TypeTarificationAffichage
        {
            get
            {
                var leRetour = "";
                // The display text is the enum member's own name from ToString. Any
                // TypeTarification other than the two listed values yields an empty string.
                switch (TypeTarification)
                {
                    case (int)TarificationType.Particulier:
                        leRetour = TarificationType.Particulier.ToString();
                        break;
                    case (int)TarificationType.Horeca:
                        leRetour = TarificationType.Horeca.ToString();
                        break;
                }

                return leRetour;
            }
        }

        /// <summary>
        /// Permet d'obtenir le montant total de la vente avant la réduction
        /// </summary>
        public double MontantAvantReduction
        {
            get
            {
                // MontantReduction is zero or negative, so multiplying by -1 adds its magnitude
                // back to MontantPaye. For example, with MontantPaye 90, line totals of 100 and
                // Reduction 10, MontantReduction is -10 and the result is 90 + 10 = 100. The
                // result depends on the stored MontantPaye, not on the line totals alone.
                return MontantPaye + MontantReduction * -1;
            }
        }

        /// <summary>
        /// Permet d'obtenir le montant de la réduction sur la vente actuelle
        /// </summary>
        public double MontantReduction
        {
            get
            {
                var leRetour = 0.0;

                if (Reduction.HasValue)
                {
                    // The discount is based on the sum of TotalLigne over the in-memory
                    // LigneVentes list. Lines not loaded into that list are not counted, and an
                    // empty list gives 0.
                    var leTotalAvRéduction = 0.0;

                    foreach (var litem in LigneVentes)
                    {
                        leTotalAvRéduction += litem.TotalLigne;
                    }
                    // The result is negated so the discount reads as a deduction. For example,
                    // lines of 40 and 60 with Reduction 15 give -1 × 100 × 0.15 = -15.
                    leRetour = -1 * leTotalAvRéduction * (Reduction.Value / 100);
                }

                return leRetour;
            }
        }

        public string MontantReductionAffichage
        {
            get
            {
                // The "C" format uses the current culture's currency symbol and its pattern for
                // negatives. Since the amount is usually negative, the text follows that culture's
                // negative-currency form.
                return MontantReduction.ToString("C");
            }
        }

        /// <summary>
        /// Indique si la vente a été livrée ou pas
        /// </summary>
        public bool ProduitNonLivre
        {
            get
            {
                // Each read obtains a context from ModelTools.GetEntitiesModel and disposes it
                // when the using block ends. Every access is therefore a database query, which
                // matters when the property is bound or read in a loop.
                bool leRetour = false;
                using (var ctx = ModelTools.GetEntitiesModel())
                {
                    // The filter runs against stored LigneVente rows matched by IdVente, not
                    // against the in-memory LigneVentes list, so unsaved line changes are not
                    // seen. Rows with a null QteALivrer, or a QteALivrer of zero or less, do not
                    // count. One matching row is enough to return true.
                    if (OutilDB<CaldaRixEntitiesModel>.ExecQueryAny(OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(ctx).Where(x => x.QteALivrer.HasValue && x.QteALivrer > 0 && x.IdVente == IdVente)))
                    {
                        leRetour = true;
                    }
                }

                return leRetour;
            }
        }
    }
}
