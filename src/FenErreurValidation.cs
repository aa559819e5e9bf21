using System;
using System.Collections.Generic;
using System.Linq;

namespace CaldaRix
{
    /// <summary>
    /// Lists the messages of a failed business validation (ClientValtaRex.Validation), one line
    /// each, shown modally by FenClient before any save.
    /// </summary>
    public partial class FenErreurValidation : FenModele
    {
        public FenErreurValidation(ResultatValidationObjetMetier Resultat)
        {
            InitializeComponent();
            // "Erreur : message", in the order the fields were validated.
            txtMessages.Text = string.Join(Environment.NewLine, Resultat.ObtientListeMessages().Values
                .SelectMany(l => l)
                .Select(m => m.TypeMessage + " : " + m.MessageUtilisateur));
        }
    }
}
