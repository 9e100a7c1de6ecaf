// Stand-in for the RIA Services server framework (System.ServiceModel.DomainServices.Server):
// only the members that MyService and the client stand-in call.
namespace System.ServiceModel.DomainServices.Server
{
    using System.Collections.Generic;
    using System.Linq;

    public enum DomainOperation
    {
        None,
        Query,
        Insert,
        Update,
        Delete
    }

    public class ChangeSetEntry
    {
        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            this.Id = id;
            this.Entity = entity;
            this.OriginalEntity = originalEntity;
            this.Operation = operation;
        }

        public int Id { get; private set; }

        public object Entity { get; private set; }

        public object OriginalEntity { get; private set; }

        public DomainOperation Operation { get; private set; }
    }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            this.ChangeSetEntries = changeSetEntries.ToList();
        }

        public IEnumerable<ChangeSetEntry> ChangeSetEntries { get; private set; }

        /// <summary>
        /// The original of an entity in this change set, or null where none was sent.
        /// </summary>
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            ChangeSetEntry entry = this.ChangeSetEntries.FirstOrDefault(e => e.Entity == clientEntity);
            if (entry == null)
            {
                throw new ArgumentException("The entity is not part of the change set.", "clientEntity");
            }
            return (TEntity)entry.OriginalEntity;
        }
    }

    public abstract class DomainService : IDisposable
    {
        protected ChangeSet ChangeSet { get; private set; }

        /// <summary>
        /// Runs each entry's operation method (Insert, Update or Delete plus the entity's type
        /// name), then persists the change set.
        /// </summary>
        public virtual bool Submit(ChangeSet changeSet)
        {
            // Unlike RIA Services, which authorizes and validates a change set before executing
            // it, this stub runs the operations at once.
            this.ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                // Only the Insert, Update and Delete prefixes match here, unlike RIA Services,
                // whose conventions also accept names such as Add, Create, Modify, Change and
                // Remove, as well as attributed methods.
                string name = entry.Operation.ToString() + entry.Entity.GetType().Name;
                Reflection.MethodInfo method = this.GetType().GetMethod(name);
                if (method == null)
                {
                    throw new InvalidOperationException("The domain service has no operation " + name + ".");
                }
                try
                {
                    method.Invoke(this, new object[] { entry.Entity });
                }
                catch (Reflection.TargetInvocationException e)
                {
                    Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
            return this.PersistChangeSet();
        }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
