using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;

namespace CaldaRix
{
    /// <summary>
    /// Helpers around the OpenAccess context. Query helpers show errors themselves and return an
    /// empty result instead of throwing.
    /// </summary>
    public static class ModelTools
    {
        #region Connexion

        /// <summary>
        /// Returns true only when the state is neither Broken nor Closed. Any exception while
        /// reading the state, such as a cast failure or a disposed context, gives false, so this
        /// never throws.
        /// </summary>
        public static bool ConnectionOK(CaldaRixEntitiesModel Context)
        {
            #region Doc
            // elle renvoit si la connexion est correcte ou non
            // Pour éviter cela (l'exception survient lorsqu'on essaye d'accéder à un modèle ouvert avec une connexion fermée)
            // il y a plusieurs solutions
            // 1- Créer une connexion au début de l'application et la tester en permanence en utilisant cette méthode
            // 2- Utiliser la bonne méthode pour récupérer le modèle après son ouverture
            // Cas 1 : la solution 1 marche mais gère mal le désaccord entre la connexion telle que mémorisée par le modèle
            // et la sessionn MySQL qui sera de toutes manière fermée ou cassée.
            // Exemple : Si on éteint le sgbd puis qu'on le rallume, le modèle pense avoir une connexion active alorsqu'en réalité
            // elle ne l'est pas puisque la session est fermée ou cassée. Ensuite si un message d'erreur technique survient la 
            // gestion du message d'erreur technique amène à utiliser le statut de la connexion entourés de nouveau le message de 
            // la connexion fermée ! (Exception car c'est une erreur) les 2 exceptions ne peuvent pas être attrapée en même temps.

            //Voir aussi https://www.telerik.com/forums/openaccess-exception-fragmentation-and-asynchronoustransaction-dispose
            #endregion
            bool valeurRetour = false;
            try
            {
                // The hard cast assumes the context connection is an OAConnection. Otherwise the
                // catch below turns the failure into false.
                OAConnection cnn = (OAConnection)Context.Connection;
                valeurRetour = cnn.State != System.Data.ConnectionState.Broken && cnn.State != System.Data.ConnectionState.Closed;
            }
            catch (Exception)
            {
            }
            return valeurRetour;
        }


        #endregion

        #region OpenAccess

        /// <summary>
        /// Always targets the local machine with the fixed account and database. Each call creates
        /// a new context that the caller owns and must dispose.
        /// </summary>
        public static CaldaRixEntitiesModel GetEntitiesModel()
        {
            #region Doc
            // Renvoit un objet CaldaRixEntitiesModel avec un connexion standard
            // C'est méthode qu'il faut utiliser pour EntitiesModel dans le dispose des vues
            // DANS LES AUTRES CAS, IL FAUT CREER UN CONTEXTE VOIR DESSOUS
            // Cette méthode evite de fermer un contexte dans le dispose de certaines vue s'il est partagé entre vues (Voir file ...)
            #endregion
            string stAdresseIP = "127.0.0.1";
            return new CaldaRixEntitiesModel("server=" + stAdresseIP + ";uid=app;pwd=CHANGE_ME_PASSWORD;database=store-db");
        }

        /// <summary>
        /// AdresseIP is inserted verbatim into the connection string. Any ';' in it would add or
        /// override connection string keys.
        /// </summary>
        public static CaldaRixEntitiesModel GetEntitiesModel(string AdresseIP)
        {
            #region Doc
            // Renvoit un objet CaldaRixEntitiesModel avec un connexion standard
            #endregion
            return new CaldaRixEntitiesModel("server=" + AdresseIP + ";uid=app;pwd=CHANGE_ME_PASSWORD;database=store-db");
        }
        /// <summary>
        /// Returns null when the object is not attached to a context, or when the lookup failed
        /// after an error message was shown. Callers must handle null in both cases.
        /// </summary>
        public static CaldaRixEntitiesModel GetContextFromObject(object persistentCapableObject)
        {
            #region Doc
            /*
             * Il s'agit du contexte dans lequel est atatché chaque persistableObject, par exemple
             * si item est un AdmImportLaboStock, le context récupéré est du type CaldaRixEntitiesModel
             * Il faut remarquer que itemYyy.RelatedXxx.Context est différent du context de itemYyy et itemXxx !
             * À ne pas confondre avec Item.Context !!! QUI SERT PAS !!!
             * Cela dépend si itemXxx et le context sont attachés ou détachés
             * Si item et le context sont attachés et qu'on les détachent tous les 2 pour les reattacher ensuite par exemple
             * Le fonction renvoit le context 
             * Vu que context peut être null si détaché, on le prend dans la responsabilité de celui qui apelle la méthode
             * de traiter le cas de non détachement


            */
            #endregion

            CaldaRixEntitiesModel valeurRetour = null;
            try
            {
                // The 'as' cast also gives null when the object belongs to a context of another
                // type.
                valeurRetour = OpenAccessContext.GetContext(persistentCapableObject) as CaldaRixEntitiesModel;
            }
            catch (OpenAccessException excp)
            {
                GestionErreur.ErreurOpenAccess(excp);
            }
            catch (Exception excp)
            {
                GestionErreur.Erreur(excp);
            }
            return valeurRetour;
        }
        /// <summary>
        /// On failure the user sees a message and gets an empty list. An empty result therefore
        /// does not prove the query found no rows.
        /// </summary>
        public static List<T> ExecQueryList<T>(IQueryable<T> Query)
        {
            #region Doc
            // Les exceptions sont capturées
            #endregion
            List<T> valeurRetour = new List<T>();
            try
            {
                // ToList runs the query here, so database errors surface inside this try and not
                // later at the caller.
                valeurRetour = Query.ToList();
            }
            catch (OpenAccessException excp)
            {
                GestionErreur.ErreurOpenAccess(excp);
            }
            catch (Exception excp)
            {
                GestionErreur.Erreur(excp);
            }
            return valeurRetour;
        }
        /// <summary>
        /// On failure returns default(T), null for entities, the same as when no row matches.
        /// </summary>
        public static T ExecQueryFirstOrDefault<T>(IQueryable<T> Query)
        {
            #region Doc
            // Les exceptions sont capturées
            #endregion
            T valeurRetour = default(T);
            try
            {
                valeurRetour = Query.FirstOrDefault();
            }
            catch (OpenAccessException excp)
            {
                GestionErreur.ErreurOpenAccess(excp);
            }
            catch (Exception excp)
            {
                GestionErreur.Erreur(excp);
            }
            return valeurRetour;
        }
        /// <summary>
        /// More than one matching row throws InvalidOperationException. It is caught and shown as a
        /// generic technical error, then default(T) is returned like the no-row case.
        /// </summary>
        public static T ExecQuerySingleOrDefault<T>(IQueryable<T> Query)
        {
            #region Doc
            // Les exceptions sont capturées
            #endregion
            T valeurRetour = default(T);
            try
            {
                valeurRetour = Query.SingleOrDefault<T>();
            }
            catch (OpenAccessException excp)
            {
                GestionErreur.ErreurOpenAccess(excp);
            }
            catch (Exception excp)
            {
                GestionErreur.Erreur(excp);
            }
            return valeurRetour;
        }
        #endregion
    }

}
