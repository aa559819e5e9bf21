/*
 * Defines a credit-note record with header fields, amounts, and foreign-key ids next to the
 * related client, sale and invoice objects, plus a list of lines. Every settable property follows
 * one pattern: compare with the stored value, and only on a difference raise PropertyChanging,
 * store, then raise PropertyChanged. Listeners therefore see the old value during PropertyChanging
 * and the new one during PropertyChanged. The id properties and the object properties are stored
 * separately, and no setter updates the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LogidsTools.BaseDeDonnees;
using System.Xml.Serialization;

namespace CaldaRix.FluentModel
{
	public class NoteCredit : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _idNoteCredit;
		public virtual int IdNoteCredit
		{
			get { return this._idNoteCredit; }
			set
			{
				// Assigning the current value is a no-op with no events, so rebinding the same id
				// does not mark the object as changed.
				if (this._idNoteCredit != value)
				{
					this.OnPropertyChanging("IdNoteCredit");
					this._idNoteCredit = value;
					this.OnPropertyChanged("IdNoteCredit");
				}
			}
		}

		private string _nCNumero;
		public virtual string NCNumero
		{
			get { return this._nCNumero; }
			set
			{
				// String != compares content ordinally, so a new instance with equal text raises
				// nothing, while changing null to empty does raise both events.
				if (this._nCNumero != value)
				{
					this.OnPropertyChanging("NCNumero");
					this._nCNumero = value;
					this.OnPropertyChanged("NCNumero");
				}
			}
		}

		private DateTime _nCDate;
		public virtual DateTime NCDate
		{
			get { return this._nCDate; }
			set
			{
				// DateTime inequality compares ticks only and ignores Kind, so assigning the same
				// instant as Utc over a Local value fires nothing and keeps the old Kind.
				if (this._nCDate != value)
				{
					this.OnPropertyChanging("NCDate");
					this._nCDate = value;
					this.OnPropertyChanged("NCDate");
				}
			}
		}

		private int _nCIdClient;
		public virtual int NCIdClient
		{
			get { return this._nCIdClient; }
			set
			{
				// Changing this id leaves Client untouched; a caller that changes one must set the
				// other itself to keep them consistent.
				if (this._nCIdClient != value)
				{
					this.OnPropertyChanging("NCIdClient");
					this._nCIdClient = value;
					this.OnPropertyChanged("NCIdClient");
				}
			}
		}

		private ClientValtaRex _client;
		/// <summary>
		/// XmlIgnore keeps the related client out of XML serialization; only the NCIdClient key
		/// travels in the XML.
		/// </summary>
		[XmlIgnore]
		public virtual ClientValtaRex Client
		{
			get { return this._client; }
			set
			{
				// Casting both sides to object forces a reference comparison, bypassing any ==
				// operator ClientValtaRex may define, so an equal but distinct instance still
				// counts as a change.
				if ((object)this._client != (object)value)
				{
					this.OnPropertyChanging("Client");
					this._client = value;
					this.OnPropertyChanged("Client");
				}
			}
		}

		private decimal _nCMontantHTVA;
		public virtual decimal NCMontantHTVA
		{
			get { return this._nCMontantHTVA; }
			set
			{
				// Decimal != ignores scale: replacing 10.0m with 10.00m counts as equal, so the
				// stored value keeps its original scale.
				if (this._nCMontantHTVA != value)
				{
					this.OnPropertyChanging("NCMontantHTVA");
					this._nCMontantHTVA = value;
					this.OnPropertyChanged("NCMontantHTVA");
				}
			}
		}

		private decimal _nCMontantTVA;
		public virtual decimal NCMontantTVA
		{
			get { return this._nCMontantTVA; }
			set
			{
				if (this._nCMontantTVA != value)
				{
					this.OnPropertyChanging("NCMontantTVA");
					this._nCMontantTVA = value;
					this.OnPropertyChanged("NCMontantTVA");
				}
			}
		}

		private decimal _nCMontantTVAC;
		public virtual decimal NCMontantTVAC
		{
			get { return this._nCMontantTVAC; }
			set
			{
				// The three amounts are set independently; nothing here checks that excluding-VAT
				// plus VAT equals the including-VAT total.
				if (this._nCMontantTVAC != value)
				{
					this.OnPropertyChanging("NCMontantTVAC");
					this._nCMontantTVAC = value;
					this.OnPropertyChanged("NCMontantTVAC");
				}
			}
		}

		private string _nCCommentaire;
		public virtual string NCCommentaire
		{
			get { return this._nCCommentaire; }
			set
			{
				if (this._nCCommentaire != value)
				{
					this.OnPropertyChanging("NCCommentaire");
					this._nCCommentaire = value;
					this.OnPropertyChanged("NCCommentaire");
				}
			}
		}

		private string _nCFileID;
		public virtual string NCFileID
		{
			get { return this._nCFileID; }
			set
			{
				if (this._nCFileID != value)
				{
					this.OnPropertyChanging("NCFileID");
					this._nCFileID = value;
					this.OnPropertyChanged("NCFileID");
				}
			}
		}

		private int _nCIdVente;
		public virtual int NCIdVente
		{
			get { return this._nCIdVente; }
			set
			{
				if (this._nCIdVente != value)
				{
					this.OnPropertyChanging("NCIdVente");
					this._nCIdVente = value;
					this.OnPropertyChanged("NCIdVente");
				}
			}
		}

		private Vente _vente;
		[XmlIgnore]
		public virtual Vente Vente
		{
			get { return this._vente; }
			set
			{
				if ((object)this._vente != (object)value)
				{
					this.OnPropertyChanging("Vente");
					this._vente = value;
					this.OnPropertyChanged("Vente");
				}
			}
		}

		private int _nCIdFacture;
		public virtual int NCIdFacture
		{
			get { return this._nCIdFacture; }
			set
			{
				if (this._nCIdFacture != value)
				{
					this.OnPropertyChanging("NCIdFacture");
					this._nCIdFacture = value;
					this.OnPropertyChanged("NCIdFacture");
				}
			}
		}

		private Facture _facture;
		[XmlIgnore]
		public virtual Facture Facture
		{
			get { return this._facture; }
			set
			{
				if ((object)this._facture != (object)value)
				{
					this.OnPropertyChanging("Facture");
					this._facture = value;
					this.OnPropertyChanged("Facture");
				}
			}
		}

		private DateTime _nCCreation;
		public virtual DateTime NCCreation
		{
			get { return this._nCCreation; }
			set
			{
				if (this._nCCreation != value)
				{
					this.OnPropertyChanging("NCCreation");
					this._nCCreation = value;
					this.OnPropertyChanged("NCCreation");
				}
			}
		}

		private DateTime _nCLastUpdate;
		public virtual DateTime NCLastUpdate
		{
			get { return this._nCLastUpdate; }
			set
			{
				if (this._nCLastUpdate != value)
				{
					this.OnPropertyChanging("NCLastUpdate");
					this._nCLastUpdate = value;
					this.OnPropertyChanged("NCLastUpdate");
				}
			}
		}

		/// <summary>
		/// Initialised to an empty list, so the getter does not return null unless a subclass
		/// override does; there is no setter, so callers add or remove lines on this same list, and
		/// those edits raise no property events.
		/// </summary>
		private IList<NoteCreditLigne> _noteCreditLignes = new List<NoteCreditLigne>();
		public virtual IList<NoteCreditLigne> NoteCreditLignes
		{
			get { return this._noteCreditLignes; }
		}

		/// <summary>
		/// Occurs when a property of the object is changing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raises the <see cref="PropertyChanging" /> event.
		/// </summary>
		/// <param name="propertyName">The name of the property that is changing.</param>
		protected virtual void OnPropertyChanging(string propertyName)
		{
			// Copying the delegate to a local before the null check means a handler removed on
			// another thread between the check and the call cannot cause a NullReferenceException.
			var e = PropertyChanging;
			if (e != null)
				e(this, new PropertyChangingEventArgs(propertyName));
		}

		/// <summary>
		/// Occurs when a property of the object has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged" /> event.
		/// </summary>
		/// <param name="propertyName">The name of the property that has changed.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Same local-copy guard as OnPropertyChanging; this is raised only after the field
			// already holds the new value.
			var e = PropertyChanged;
			if (e != null)
				e(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
