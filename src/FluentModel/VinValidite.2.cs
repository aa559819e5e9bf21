/*
 * Holds a wine validity record with a wine id, the wine itself, start and end dates, creation and
 * last-update stamps, a note and its own id, and reports each change to listeners. Every setter
 * compares the new value with the stored one and acts only when they differ. It then raises
 * PropertyChanging, stores the value and raises PropertyChanged, in that order.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix.FluentModel {
    public class VinValidite : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged {
        #region Private attributes

        private int _idVin;
        /// <summary>
        /// Kept apart from _idVin: setting Vin never updates IdVin, and setting IdVin never updates
        /// Vin, so callers must keep the two in step.
        /// </summary>
        private Vin _vin;
        private DateTime _dateDebut;
        private DateTime _dateFin;
        private DateTime _creation;
        private DateTime _lastUpdate;
        private string _note;
        private int _iD;
        #endregion

        #region Public properties

        /// <summary>
        /// Identifiant du vin
        /// </summary>
        public virtual int IdVin {
            get => _idVin;
            set {
                // Assigning the value already held raises no event; for example, setting IdVin to
                // 5 when it is already 5 does nothing.
                if (_idVin != value) {
                    // Raised before the field is written, so handlers still read the old value
                    // here.
                    OnPropertyChanging("IdVin");
                    _idVin = value;
                    OnPropertyChanged("IdVin");
                }
            }
        }

        /// <summary>
        /// Vin
        /// </summary>
        [XmlIgnore]
        public virtual Vin Vin {
            get => _vin;
            set {
                if (_vin != value) {
                    OnPropertyChanging("Vin");
                    _vin = value;
                    OnPropertyChanged("Vin");
                }
            }
        }

        /// <summary>
        /// Date de début de la note
        /// </summary>
        public virtual DateTime DateDebut {
            get => _dateDebut;
            set {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with another Kind raises nothing and keeps the old Kind.
                if (_dateDebut != value) {
                    OnPropertyChanging("DateDebut");
                    _dateDebut = value;
                    OnPropertyChanged("DateDebut");
                }
            }
        }

        /// <summary>
        /// Date de fin de la note
        /// </summary>
        public virtual DateTime DateFin {
            get => _dateFin;
            set {
                if (_dateFin != value) {
                    OnPropertyChanging("DateFin");
                    _dateFin = value;
                    OnPropertyChanged("DateFin");
                }
            }
        }

        /// <summary>
        /// Date de création
        /// </summary>
        public virtual DateTime Creation {
            get => _creation;
            set {
                if (_creation != value) {
                    OnPropertyChanging("Creation");
                    _creation = value;
                    OnPropertyChanged("Creation");
                }
            }
        }

        /// <summary>
        /// Date de dernière modification
        /// </summary>
        public virtual DateTime LastUpdate {
            get => _lastUpdate;
            set {
                if (_lastUpdate != value) {
                    OnPropertyChanging("LastUpdate");
                    _lastUpdate = value;
                    OnPropertyChanged("LastUpdate");
                }
            }
        }

        /// <summary>
        /// Note
        /// </summary>
        public virtual string Note {
            get => _note;
            set {
                // String inequality compares contents, so an equal but separate string is ignored,
                // while null versus "" counts as a change.
                if (_note != value) {
                    OnPropertyChanging("Note");
                    _note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        /// <summary>
        /// Identifiant unique
        /// </summary>
        public virtual int ID {
            get => _iD;
            set {
                if (_iD != value) {
                    OnPropertyChanging("ID");
                    _iD = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanging

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Virtual so a subclass can intercept or replace the notification.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName) {
            // With no subscribers the event is null and the call is skipped, so setters work
            // without listeners.
            if (PropertyChanging != null)
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
        }
        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Leaves both ids at 0, all dates at DateTime.MinValue and Note and Vin null;
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public VinValidite() {
        }
    }
}
