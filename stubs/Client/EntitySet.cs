// Stand-in for the RIA Services client entity sets and their container
// (System.ServiceModel.DomainServices.Client): only the members that the client library calls.
namespace System.ServiceModel.DomainServices.Client
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    public abstract class EntitySet : IEnumerable
    {
        private readonly EntitySetOperations operations;

        internal EntitySet(EntityContainer container, EntitySetOperations operations)
        {
            this.Container = container;
            this.operations = operations;
            this.Entities = new List<Entity>();
            this.Removed = new List<Entity>();
        }

        internal EntityContainer Container { get; private set; }

        /// <summary>
        /// The loaded and added entities.
        /// </summary>
        internal List<Entity> Entities { get; private set; }

        /// <summary>
        /// The removed entities whose deletion is not yet submitted.
        /// </summary>
        internal List<Entity> Removed { get; private set; }

        internal void Check(EntitySetOperations operation)
        {
            if ((this.operations & operation) == 0)
            {
                throw new NotSupportedException("The entity set does not allow " + operation + ".");
            }
        }

        /// <summary>
        /// Takes in a loaded entity, unless one with the same identity is already here.
        /// </summary>
        internal void Load(Entity entity)
        {
            if (!this.Entities.Any(e => Equals(e.GetIdentity(), entity.GetIdentity())))
            {
                entity.EntitySet = this;
                entity.EntityState = EntityState.Unmodified;
                this.Entities.Add(entity);
            }
        }

        internal void AddEntity(Entity entity)
        {
            this.Check(EntitySetOperations.Add);
            entity.EntitySet = this;
            entity.EntityState = EntityState.New;
            this.Entities.Add(entity);
        }

        internal void RemoveEntity(Entity entity)
        {
            this.Check(EntitySetOperations.Remove);
            this.Entities.Remove(entity);
            if (entity.EntityState == EntityState.New)
            {
                entity.EntitySet = null;
                entity.EntityState = EntityState.Detached;
            }
            else
            {
                entity.EntityState = EntityState.Deleted;
                this.Removed.Add(entity);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.Entities.GetEnumerator();
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        internal EntitySet(EntityContainer container, EntitySetOperations operations) : base(container, operations)
        {
        }

        public void Add(TEntity entity)
        {
            this.AddEntity(entity);
        }

        public void Remove(TEntity entity)
        {
            this.RemoveEntity(entity);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.Entities.Cast<TEntity>().GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> entitySets = new Dictionary<Type, EntitySet>();

        internal IEnumerable<EntitySet> EntitySets
        {
            get
            {
                return this.entitySets.Values;
            }
        }

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            this.entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(this, supportedOperations));
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)this.entitySets[typeof(TEntity)];
        }
    }
}
