// Stand-in for the RIA Services client associations (System.ServiceModel.DomainServices.Client):
// they resolve through their filter among the entities loaded in the owner's context.
namespace System.ServiceModel.DomainServices.Client
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;
        private TEntity entity;
        private bool assigned;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> filter)
        {
            this.parent = parent;
            this.filter = filter;
        }

        /// <summary>
        /// The entity last assigned, null included; until one is, the first loaded match. An
        /// entity assigned to one in a context is added to that context where it is in none.
        /// </summary>
        public TEntity Entity
        {
            get
            {
                if (this.assigned || this.parent.EntitySet == null)
                {
                    return this.entity;
                }
                return this.parent.EntitySet.Container.GetEntitySet<TEntity>().FirstOrDefault(this.filter);
            }
            set
            {
                this.entity = value;
                this.assigned = true;
                if (this.parent.EntitySet != null)
                {
                    this.parent.EntitySet.Container.AddInferred(value);
                }
            }
        }
    }

    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;
        private readonly Action<TEntity> attach;
        private readonly Action<TEntity> detach;
        private readonly List<TEntity> added = new List<TEntity>();

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> filter, Action<TEntity> attach, Action<TEntity> detach)
        {
            this.parent = parent;
            this.filter = filter;
            this.attach = attach;
            this.detach = detach;
        }

        /// <summary>
        /// Adds the entity, into the owner's context too where the owner is in one, and runs the
        /// attach callback.
        /// </summary>
        public void Add(TEntity entity)
        {
            if (this.added.Contains(entity))
            {
                return;
            }
            this.added.Add(entity);
            if (this.parent.EntitySet != null)
            {
                this.parent.EntitySet.Container.AddInferred(entity);
            }
            this.attach(entity);
        }

        public void Remove(TEntity entity)
        {
            if (!this.Contains(entity))
            {
                return;
            }
            this.added.Remove(entity);
            this.detach(entity);
        }

        /// <summary>
        /// The matching entities of the owner's context, and those added here that are in none.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            IEnumerable<TEntity> entities = this.added.Where(e => e.EntityState == EntityState.Detached);
            if (this.parent.EntitySet != null)
            {
                entities = entities.Concat(this.parent.EntitySet.Container.GetEntitySet<TEntity>());
            }
            return entities.Where(this.filter).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
