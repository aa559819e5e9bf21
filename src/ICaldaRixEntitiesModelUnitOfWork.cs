namespace CaldaRix
{
    /// <summary>
    /// The unit of work of the CaldaRix database, as CaldaRixEntitiesModel offers it.
    /// </summary>
    public interface ICaldaRixEntitiesModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
    {
    }
}
