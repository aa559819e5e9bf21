/*
 * Numeric codes for product types, payment modes, payment and document statuses, client and
 * pricing types, and window modes. Each member has an explicit value, so stored or compared
 * integers keep their meaning even if the members are reordered.
 */
namespace CaldaRix
{
    public enum ValtaRexTypeProduit
    {
        Vin = 1,
        AutreProduit = 2
    }

    public enum ValtaRexModePaiement
    {
        Cash = 1,
        Bancontact = 2,
        Visa = 3,
        Virement = 4
    }

    public enum ValtaRexStatutPaiement
    {
        NonPayé = 10,
        PartiellementPayé = 35,
        Payé = 40
    }

    public enum ValtaRexStatutDocument
    {
        AGénérer = 10,
        DocumentGénéré = 20
    }

    public enum ValtaRexTypeClient
    {
        Particulier = 1,
        SocieteHoreca = 2
    }

    public enum TarificationType { Particulier = 1, Horeca = 2 }

    public enum FenêtreModeDétail
    {
        Ajout = 0,
        Modification = 1,
        Consultation = 2
    }

    public enum FenêtreModeOuverture
    {
        Ajout = 0,
        Modification = 1,
        Consultation = 2,
        Sélection = 3
    }
}
