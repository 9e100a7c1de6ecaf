// Stand-in for the RIA Services web client and, since no web server runs here, for the host and
// the network: it finds the service class that the address names among the assemblies in the
// application's folder, and runs its queries and change sets in this process. Entities cross by
// their data contracts: the client type's [DataMember] properties, copied to and from the server
// entity type of the same name.
namespace System.ServiceModel.DomainServices.Client
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;

    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private readonly Type serviceType;

        /// <summary>
        /// The address names the service class with its dots written as dashes, plus ".svc":
        /// "My-Data-Service-MyService.svc" is My.Data.Service.MyService.
        /// </summary>
        public WebDomainClient(Uri serviceUri)
        {
            string typeName = Path.GetFileNameWithoutExtension(serviceUri.OriginalString).Replace('-', '.');
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(folder, "*.dll").Concat(Directory.GetFiles(folder, "*.exe")))
            {
                try
                {
                    this.serviceType = Assembly.Load(AssemblyName.GetAssemblyName(file)).GetType(typeName);
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                if (this.serviceType != null)
                {
                    break;
                }
            }
            if (this.serviceType == null)
            {
                throw new InvalidOperationException("No service class " + typeName + " in " + folder + ".");
            }
        }

        public override QueryResult<TEntity> Query<TEntity>(EntityQuery<TEntity> query)
        {
            using (DomainService service = (DomainService)Activator.CreateInstance(this.serviceType))
            {
                MethodInfo method = this.serviceType.GetMethod(query.QueryName);
                object[] arguments = method.GetParameters().Select(p => query.Parameters[p.Name]).ToArray();
                IEnumerable results = (IEnumerable)method.Invoke(service, arguments);
                return new QueryResult<TEntity>(results.Cast<object>().Select(r => (TEntity)Copy(r, typeof(TEntity), typeof(TEntity))).ToList());
            }
        }

        public override IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet)
        {
            List<Server.ChangeSetEntry> entries = new List<Server.ChangeSetEntry>();
            foreach (ChangeSetEntry entry in changeSet)
            {
                Type clientType = entry.Entity.GetType();
                Type serverType = this.serviceType.GetMethod(entry.Operation + clientType.Name).GetParameters()[0].ParameterType;
                object original = entry.OriginalEntity == null ? null : Copy(entry.OriginalEntity, serverType, clientType);
                entries.Add(new Server.ChangeSetEntry(entry.Id, Copy(entry.Entity, serverType, clientType), original, entry.Operation));
            }
            using (DomainService service = (DomainService)Activator.CreateInstance(this.serviceType))
            {
                service.Submit(new ChangeSet(entries));
            }
            return changeSet;
        }

        /// <summary>
        /// A new object of the target type with the client type's data members copied from the
        /// source. Null values are left out: a new object holds null already.
        /// </summary>
        private static object Copy(object source, Type targetType, Type clientType)
        {
            object target = Activator.CreateInstance(targetType);
            foreach (PropertyInfo property in clientType.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true)))
            {
                object value = source.GetType().GetProperty(property.Name).GetValue(source);
                if (value != null)
                {
                    targetType.GetProperty(property.Name).SetValue(target, value);
                }
            }
            return target;
        }
    }
}
