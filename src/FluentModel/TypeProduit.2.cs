/*
 * Entity for a product type holding an integer id, a text label and a list of NoteCreditLigne
 * items, with change notifications on the two scalar properties. Each setter compares old and new
 * values and, only when they differ, raises PropertyChanging before the write and PropertyChanged
 * after it. The list has no setter, so callers change its contents rather than replacing it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using OpenAccessAlias = Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent; 
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace CaldaRix.FluentModel
{
    public partial class TypeProduit : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        public TypeProduit()
        {
            // A partial method call; if no other part of the class implements OnCreated, the
            // compiler drops this call.
            OnCreated();
        }
        partial void OnCreated();
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
   
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // With no subscribers the event field is null, so the check avoids a
            // NullReferenceException.
            if (this.PropertyChanging != null)
                this.PropertyChanging(this,
                    new System.ComponentModel.PropertyChangingEventArgs(propertyName));
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
   
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        int _idTypeProduit;
        string _intituleTypeProduit;
        /// <summary>
        /// Initialised here and never reassigned in this class, so the getter never returns null.
        /// </summary>
        IList<NoteCreditLigne> _noteCreditLignes = new System.Collections.Generic.List<NoteCreditLigne>();

        
        public virtual int IdTypeProduit
        {
            get
            {
                return this._idTypeProduit;
            }
            set
            {
                if (this._idTypeProduit != value)
                {
                    // Raised before the assignment so handlers can still read the old value
                    // through the getter.
                    this.OnPropertyChanging("IdTypeProduit");
                    this._idTypeProduit = value;
                    this.OnPropertyChanged("IdTypeProduit");
                }
            }
        }      

        
        public virtual string IntituleTypeProduit
        {
            get
            {
                return this._intituleTypeProduit;
            }
            set
            {
                // String != compares contents, so assigning equal text, or null over null, raises
                // no events.
                if (this._intituleTypeProduit != value)
                {
                    this.OnPropertyChanging("IntituleTypeProduit");
                    this._intituleTypeProduit = value;
                    this.OnPropertyChanged("IntituleTypeProduit");
                }
            }
        }      
        
        public virtual IList<NoteCreditLigne> NoteCreditLignes 
        {
            get
            {
                // Returns the same list instance, so items a caller adds or removes change this
                // entity's collection directly.
                return this._noteCreditLignes;
            }
        }
    }
}
