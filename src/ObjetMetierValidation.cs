namespace CaldaRix
{
    /// <summary>
    /// La validation sera gérer de manière manuelle (appel manuel)
    /// </summary>
    public interface IObjetMetier
    {
        /// <summary>
        /// Retourne le résultat de la validation de l'objet
        /// </summary>
        ResultatValidationObjetMetier Validation();

    }

    /// <summary>
    /// Erreur is 0, so a default-initialised value reads as an error.
    /// </summary>
    public enum ValidationMetierTypeErreur
    {
        Erreur = 0,
        Avertissement = 1,
        Information = 2
    }
}
