/*
 * Records validation messages for business objects. ValidationErreur is a read-only message about
 * one field. ResultatValidationObjetMetier groups these messages under an "object.field" key and
 * keeps an overall pass flag. The flag turns false once an error-type message is added or a failed
 * result is merged in. Results from several objects can be combined into one by merging their
 * dictionaries.
 */
using System.Collections.Generic;

namespace CaldaRix
{
    /// <summary>
    /// All values are set by the constructor; the properties only read them back.
    /// </summary>
    public class ValidationErreur
    {
        private string _NomObjetMetier;
        private string _NomChamp;
        private ValidationMetierTypeErreur _TypeMessage;
        private string _MessageUtilisateur;
        public string NomChamp
        {
            get
            {
                return _NomChamp;
            }
        }

        public string NomObjetMetier
        {
            get
            {
                return _NomObjetMetier;
            }
        }
        public ValidationMetierTypeErreur TypeMessage
        {
            get
            {
                return _TypeMessage;
            }
        }
        public string MessageUtilisateur
        {
            get
            {
                return _MessageUtilisateur;
            }
        }
        public ValidationErreur(string NomObjetMetier, string NomChamp, ValidationMetierTypeErreur TypeMessage, string MessageUtilisateur)
        {
            _NomObjetMetier = NomObjetMetier;
            _NomChamp = NomChamp;
            _TypeMessage = TypeMessage;
            _MessageUtilisateur = MessageUtilisateur;
        }

    }
    public class ResultatValidationObjetMetier
    {
        private string _NomObjetMetier;
        private bool _Resultat;
        private Dictionary<string, List<ValidationErreur>> _Messages;

        public bool Resultat
        {
            get
            {
                return _Resultat;
            }
        }
        public string NomObjetMetier
        {
            get
            {
                return _NomObjetMetier;
            }
        }

        /// <summary>
        /// A new result passes until an error is recorded.
        /// </summary>
        public ResultatValidationObjetMetier(string NomObjetMetier)
        {
            _NomObjetMetier = NomObjetMetier;
            _Resultat = true;
            _Messages = new Dictionary<string, List<ValidationErreur>>();
        }
        /// <summary>
        /// For object "Client" and field "Nom" the key is "Client.Nom"; repeated calls append to
        /// that key's list, and only ValidationMetierTypeErreur.Erreur clears the flag, which
        /// nothing sets back to true.
        /// </summary>
        public void AjoutMessage(string NomChamp, ValidationMetierTypeErreur TypeMessage, string MessageUtilisateur)
        {
            if (!_Messages.ContainsKey(_NomObjetMetier + "." + NomChamp))
            {
                _Messages.Add(_NomObjetMetier + "." + NomChamp, new List<ValidationErreur>());
            }
            _Messages[_NomObjetMetier + "." + NomChamp].Add(new ValidationErreur(_NomObjetMetier, NomChamp, TypeMessage, MessageUtilisateur));
            if (TypeMessage == ValidationMetierTypeErreur.Erreur)
            {
                _Resultat = false;
            }
        }
        /// <summary>
        /// The argument is used as the full dictionary key, so it must be "object.field", not the
        /// bare field name; an unknown key throws KeyNotFoundException.
        /// </summary>
        public List<ValidationErreur> ObtientListeErreur(string NomChamp)
        {
            return _Messages[NomChamp];
        }
        /// <summary>
        /// Returns the live dictionary, so any change the caller makes alters this result.
        /// </summary>
        public Dictionary<string, List<ValidationErreur>> ObtientListeMessages()
        {
            return _Messages;
        }
        /// <summary>
        /// The flag becomes the AND of both results. Each entry of the other result is added with
        /// its list shared, not copied, and a key already present here throws ArgumentException.
        /// </summary>
        public void AjoutResultatValidation(ResultatValidationObjetMetier ResultatValidation)
        {
            if (_Resultat == true && ResultatValidation.Resultat == true)
            {
                _Resultat = true;
            }
            else
            {
                _Resultat = false;
            }
            foreach (KeyValuePair<string, List<ValidationErreur>> listeErreurPourChamp in ResultatValidation.ObtientListeMessages())
            {
                _Messages.Add(listeErreurPourChamp.Key, listeErreurPourChamp.Value);
            }
        }
    }
}
