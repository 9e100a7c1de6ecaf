// Stand-in for the RIA Services client context (System.ServiceModel.DomainServices.Client):
// only the members that the client library calls. Loading and submitting complete before they
// return.
namespace System.ServiceModel.DomainServices.Client
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Server;

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters)
        {
            this.QueryName = queryName;
            this.Parameters = parameters;
        }

        public string QueryName { get; private set; }

        public IDictionary<string, object> Parameters { get; private set; }
    }

    public sealed class QueryResult<T>
    {
        public QueryResult(IEnumerable<T> rootResults)
        {
            this.RootResults = rootResults;
        }

        public IEnumerable<T> RootResults { get; private set; }
    }

    /// <summary>
    /// A change that the context sends: the server's entry, with client entities.
    /// </summary>
    public sealed class ChangeSetEntry : Server.ChangeSetEntry
    {
        public ChangeSetEntry(int id, Entity entity, Entity originalEntity, DomainOperation operation) : base(id, entity, originalEntity, operation)
        {
        }
    }

    /// <summary>
    /// The fault that a service operation declares.
    /// </summary>
    public sealed class DomainServiceFault
    {
    }

    public abstract class DomainClient
    {
        public abstract QueryResult<TEntity> Query<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity;

        public abstract IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet);
    }

    public abstract class DomainContext
    {
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this.DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; private set; }

        public EntityContainer EntityContainer
        {
            get
            {
                return this.entityContainer ?? (this.entityContainer = this.CreateEntityContainer());
            }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>
        /// Checks each parameter value against the validation attributes of the named method's
        /// parameter.
        /// </summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            foreach (ParameterInfo parameter in this.GetType().GetMethod(methodName).GetParameters())
            {
                ValidationContext context = new ValidationContext(this, null, null) { MemberName = parameter.Name };
                Validator.ValidateValue(parameters[parameter.Name], context, parameter.GetCustomAttributes<ValidationAttribute>());
            }
        }

        /// <summary>
        /// The hasSideEffects and isComposable arguments are ignored in this stub, unlike RIA
        /// Services, where they shape how the query is sent and whether it can be composed.
        /// </summary>
        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters);
        }

        /// <summary>
        /// Completes synchronously and returns nothing, unlike RIA Services, whose Load starts an
        /// asynchronous load and returns a LoadOperation.
        /// </summary>
        public void Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            EntitySet<TEntity> entitySet = this.EntityContainer.GetEntitySet<TEntity>();
            foreach (TEntity entity in this.DomainClient.Query(query).RootResults)
            {
                entitySet.Load(entity);
            }
        }

        /// <summary>
        /// Sends the added, changed and removed entities, then takes them as unchanged.
        /// </summary>
        public void SubmitChanges()
        {
            // Builds and sends the change set synchronously, unlike RIA Services, whose
            // SubmitChanges completes asynchronously and returns a SubmitOperation.
            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            foreach (EntitySet entitySet in this.EntityContainer.EntitySets)
            {
                foreach (Entity entity in entitySet.Entities.Where(e => e.EntityState != EntityState.Unmodified).Concat(entitySet.Removed))
                {
                    DomainOperation operation = entity.EntityState == EntityState.New ? DomainOperation.Insert : entity.EntityState == EntityState.Modified ? DomainOperation.Update : DomainOperation.Delete;
                    changeSet.Add(new ChangeSetEntry(changeSet.Count, entity, entity.Original, operation));
                }
            }
            this.DomainClient.Submit(changeSet);
            foreach (EntitySet entitySet in this.EntityContainer.EntitySets)
            {
                foreach (Entity entity in entitySet.Entities)
                {
                    entity.EntityState = EntityState.Unmodified;
                    entity.Original = null;
                }
                foreach (Entity entity in entitySet.Removed)
                {
                    entity.EntitySet = null;
                    entity.EntityState = EntityState.Detached;
                }
                entitySet.Removed.Clear();
            }
        }
    }
}
