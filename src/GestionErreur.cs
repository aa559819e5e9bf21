/*
 * Shows errors to the user in modal Windows Forms message boxes, each of which blocks until OK is
 * clicked. OpenAccess exceptions get a French message built from the datastore failure reason, the
 * backend error details and the exception type, with optional extra text appended. The
 * one-argument overload passes an empty extra text, so no extra line is added.
 */
using System;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
namespace CaldaRix
{
    public static class GestionErreur
    {
        public static void Erreur(string Message)
        {
            #region Doc
            // Affiche une erreur technique issue par exemple d'un try catch
            #endregion

            MessageBox.Show(Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Only the top-level Message is shown; inner exceptions and the stack trace do not appear.
        /// </summary>
        public static void Erreur(Exception excp)
        {
            #region Doc
            // Affiche une erreur technique issue par exemple d'un try catch
            #endregion

            MessageBox.Show("Erreur technique" + Environment.NewLine + excp.Message, "Erreur technique", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1);
        }
        public static void ErreurOpenAccess(OpenAccessException excp)
        {
            ErreurOpenAccess(excp, "");
        }
        public static void ErreurOpenAccess(OpenAccessException excp, string InfoComplementaire)
        {
            #region Doc
            // excp: l'exception
            // InfoComplementaire: l'Info à ajouter au message de l'erreur
            #endregion

            string stBuild = "";
            // A datastore failure gets a header that translates its Failure reason into French and
            // adds the backend error number and description; any reason outside the five handled
            // cases shows the enum value after "Raison inconnue: ".
            if (excp is DataStoreException teste)
            {
                string strReason;
                switch (excp.Reason)
                {
                    case OpenAccessException.Failure.NO_DATASTORE:
                        strReason = "La base de données n'est pas accessible.";
                        break;
                    case OpenAccessException.Failure.DATASTORE_EXCEPTION:
                        strReason = "La base de données n'est pas trouvée ou est en cours d'utilisation.";
                        break;
                    case OpenAccessException.Failure.DUPLICATE_KEY:
                        strReason = "Clé doublon pour une zone à valeur unique";
                        break;
                    case OpenAccessException.Failure.CONNECTION_CLOSED:
                        strReason = "La connexion à la base de données est fermée";
                        break;
                    case OpenAccessException.Failure.OPTIMISTIC_VERIFICATION:
                        strReason = "Les données ont été modifiées par une autre application/un autre utilisateur.";
                        break;
                    default:
                        strReason = "Raison inconnue: " + excp.Reason;
                        break;
                }
                stBuild = "Erreur technique liée à la base de données:" + Environment.NewLine +
                               "Raison: " + strReason + Environment.NewLine +
                               excp.BackendError.Number + " " + excp.BackendError.Description;
            }
            // The type-specific text is appended after any datastore header, so an exception that
            // matches both checks shows both parts; every other exception type contributes only
            // its Message.
            if (excp is OptimisticVerificationException teste1)
            {
                stBuild += "Les données ont été modifiées en dehors du programme ou par un autre utilisateur, "
                                + "elles ne peuvent être modifiées qu'après un rafraîssement des données en question." + Environment.NewLine + excp.Message;
            }
            else if (excp is DuplicateKeyException teste2)
            {
                stBuild += "Un champ unique contient des doublons." + Environment.NewLine + excp.Message;
            }
            else
            {
                stBuild += excp.Message;
            }
            // InfoComplementaire must not be null, since its Length is read; an empty string adds
            // no line.
            if (InfoComplementaire.Length > 0)
            {
                stBuild += Environment.NewLine + "Informations complémntaires: " + InfoComplementaire;
            }

            MessageBox.Show(stBuild, "Erreur technique liée à la base de données", MessageBoxButtons.OK, MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1);

        }



    }
}
