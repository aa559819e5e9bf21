/*
 * Serves fixed images and HTML e-mail bodies through static read-only properties, with no resource
 * file lookup.
 */
using System.Drawing;

namespace CaldaRix.Properties
{
    /// <summary>
    /// The program's images and e-mail bodies. The payment icons are blank placeholders.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Each read of these expression-bodied properties builds a new 24×24 bitmap, so two reads
        /// never return the same object and each caller owns, and may dispose, what it gets.
        /// </summary>
        public static Bitmap bancontact2 => new Bitmap(24, 24);
        public static Bitmap coins_icon_24 => new Bitmap(24, 24);
        public static Bitmap Visa_icon => new Bitmap(24, 24);

        public static string email_bon_de_commande => "<html><body><p>Bonjour,</p><p>Veuillez trouver en pièce jointe votre bon de commande.</p><p>Merci pour votre confiance.</p></body></html>";
        public static string email_commande_prete => "<html><body><p>Bonjour,</p><p>Votre commande est prête. Vous pouvez venir la retirer au magasin.</p><p>À bientôt.</p></body></html>";
        public static string email_facture => "<html><body><p>Bonjour,</p><p>Veuillez trouver en pièce jointe votre facture.</p><p>Merci pour votre confiance.</p></body></html>";
    }
}
