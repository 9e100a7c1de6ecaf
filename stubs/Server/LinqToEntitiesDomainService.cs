// Stand-in for the RIA Services Entity Framework domain service
// (System.ServiceModel.DomainServices.EntityFramework): only the members that MyService calls.
namespace System.ServiceModel.DomainServices.EntityFramework
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.ServiceModel.DomainServices.Server;

    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                return this.objectContext ?? (this.objectContext = new TContext());
            }
        }

        protected override bool PersistChangeSet()
        {
            this.ObjectContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.objectContext != null)
            {
                this.objectContext.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Attaches the entity with every value marked modified, and with the original's values,
        /// where one is given, as the values the store is expected to hold.
        /// </summary>
        public static void AttachAsModified<TEntity>(this ObjectSet<TEntity> objectSet, TEntity current, TEntity original) where TEntity : class
        {
            objectSet.Attach(current);
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
            if (original != null)
            {
                objectSet.Context.ObjectStateManager.GetObjectStateEntry(current).ApplyOriginalValues(original);
            }
        }
    }
}
