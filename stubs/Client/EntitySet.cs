// Stand-in for the RIA Services client entity sets and their container
// (System.ServiceModel.DomainServices.Client): only the members that the client library calls.
namespace System.ServiceModel.DomainServices.Client
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;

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

        /// <summary>
        /// Adds the entity, and the detached entities that its associations reach, each into its
        /// own set. An entity already here stays as it is; a removed one comes back as it was.
        /// </summary>
        internal void AddEntity(Entity entity)
        {
            if (this.Entities.Contains(entity))
            {
                return;
            }
            if (this.Removed.Remove(entity))
            {
                entity.EntityState = entity.Original == null ? EntityState.Unmodified : EntityState.Modified;
                this.Entities.Add(entity);
                return;
            }
            this.Check(EntitySetOperations.Add);
            entity.EntitySet = this;
            entity.EntityState = EntityState.New;
            this.Entities.Add(entity);
            foreach (PropertyInfo property in entity.GetType().GetProperties().Where(p => p.IsDefined(typeof(AssociationAttribute), true)))
            {
                object value = property.GetValue(entity);
                foreach (Entity associated in (value as IEnumerable ?? new[] { value }).OfType<Entity>())
                {
                    this.Container.AddInferred(associated);
                }
            }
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

    /// <summary>
    /// Unlike RIA Services' EntitySet&lt;TEntity&gt;, this stub offers no Attach, Detach or Clear
    /// and raises no collection-change events; only Add, Remove and enumeration are public.
    /// </summary>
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

        internal void AddInferred(Entity entity)
        {
            if (entity != null && entity.EntityState == EntityState.Detached)
            {
                this.entitySets[entity.GetType()].AddEntity(entity);
            }
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)this.entitySets[typeof(TEntity)];
        }
    }
}
