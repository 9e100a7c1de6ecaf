using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.Web;
using My.Data.Entity;


namespace My.Data.Service
{
    /// <summary>
    /// The 'MyContext' DomainContext.
    /// </summary>
    public sealed class MyContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MyContext"/> class.
        /// </summary>
        public MyContext() : 
                this(new WebDomainClient<IMyServiceContract>(new Uri("My-Data-Service-MyService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MyContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public MyContext(Uri serviceUri) : 
                this(new WebDomainClient<IMyServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MyContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public MyContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #region EntitySet Properties

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="EmployeeAppraisal"/> entities.
        /// </summary>
        public EntitySet<EmployeeAppraisal> EmployeeAppraisals
        {
            get
            {
                // This returns the set made in MyContextEntityContainer, not a new one. The same
                // instance is shared across reads of this property.
                return base.EntityContainer.GetEntitySet<EmployeeAppraisal>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="EmployeeDetail"/> entities.
        /// </summary>
        public EntitySet<EmployeeDetail> EmployeeDetails
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmployeeDetail>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Employee"/> entities.
        /// </summary>
        public EntitySet<Employee> Employees
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }
        #endregion

        #region Invoke

        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmployeeAppraisal}"/> to query <see cref="EmployeeAppraisal"/> entities using the 'GetEmployeeAppraisals' query.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EmployeeAppraisal}"/> to query <see cref="EmployeeAppraisal"/> entities using the 'GetEmployeeAppraisals' query.
        /// </returns>
        public EntityQuery<EmployeeAppraisal> GetEmployeeAppraisalsQuery()
        {
            // Null means the query takes no parameters to check.
            this.ValidateMethod("GetEmployeeAppraisalsQuery", null);
            // The arguments are no parameters, no side effects and composable. Callers may add
            // Where or OrderBy before loading, and the query goes out as an HTTP GET to match
            // WebGet.
            return base.CreateQuery<EmployeeAppraisal>("GetEmployeeAppraisals", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmployeeDetail}"/> to query <see cref="EmployeeDetail"/> entities using the 'GetEmployeeDetails' query.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EmployeeDetail}"/> to query <see cref="EmployeeDetail"/> entities using the 'GetEmployeeDetails' query.
        /// </returns>
        public EntityQuery<EmployeeDetail> GetEmployeeDetailsQuery()
        {
            this.ValidateMethod("GetEmployeeDetailsQuery", null);
            return base.CreateQuery<EmployeeDetail>("GetEmployeeDetails", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Employee}"/> to query <see cref="Employee"/> entities using the 'GetEmployees' query.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{Employee}"/> to query <see cref="Employee"/> entities using the 'GetEmployees' query.
        /// </returns>
        public EntityQuery<Employee> GetEmployeesQuery()
        {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Employee>("GetEmployees", null, false, true);
        }
        #endregion

        /// <summary>
        /// Creates the entity container for MyContext.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Only the three sets built by this container are available to the context.
            return new MyContextEntityContainer();
        }

        /// <summary>
        /// Represents the service operations for the 'MyService' service.
        /// </summary>
        [ServiceContract()]
        public interface IMyServiceContract
        {
            /// <remarks>
            /// This operation can be invoked via HTTP GET.
            /// </remarks>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyService/GetEmployeeAppraisals", ReplyAction="http://tempuri.org/MyService/GetEmployeeAppraisalsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyService/GetEmployeeAppraisalsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet]
            IAsyncResult BeginGetEmployeeAppraisals(AsyncCallback callback, object asyncState);

            /// <summary>
            /// Each End call must receive the IAsyncResult from its matching Begin call, as the
            /// asynchronous pattern requires.
            /// </summary>
            QueryResult<EmployeeAppraisal> EndGetEmployeeAppraisals(IAsyncResult result);

            /// <remarks>
            /// This operation can be invoked via HTTP GET.
            /// </remarks>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyService/GetEmployeeDetails", ReplyAction="http://tempuri.org/MyService/GetEmployeeDetailsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyService/GetEmployeeDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet]
            IAsyncResult BeginGetEmployeeDetails(AsyncCallback callback, object asyncState);

            /// <summary>
            /// The result holds the loaded details. The context merges them into EmployeeDetails by
            /// identity.
            /// </summary>
            QueryResult<EmployeeDetail> EndGetEmployeeDetails(IAsyncResult result);

            /// <remarks>
            /// This operation can be invoked via HTTP GET.
            /// </remarks>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyService/GetEmployees", ReplyAction="http://tempuri.org/MyService/GetEmployeesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet]
            IAsyncResult BeginGetEmployees(AsyncCallback callback, object asyncState);

            /// <summary>
            /// The result holds the loaded employees. The context merges them into Employees by
            /// identity.
            /// </summary>
            QueryResult<Employee> EndGetEmployees(IAsyncResult result);
            /// <summary>
            /// SubmitChanges has no WebGet, so the change set is sent as a POST rather than in a
            /// query string.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyService/SubmitChanges", ReplyAction="http://tempuri.org/MyService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The returned entries carry the server's results for each submitted change and are
            /// matched back to the entries sent.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }

        /// <summary>
        /// Implements the <see cref="EntityContainer"/> for the 'MyContext' DomainContext.
        /// </summary>
        internal sealed class MyContextEntityContainer : EntityContainer
        {
            public MyContextEntityContainer()
            {
                // Each set allows add, edit and remove on the client. A type with no set created
                // here has no EntitySet, so GetEntitySet fails for it.
                this.CreateEntitySet<Employee>(EntitySetOperations.All);
                this.CreateEntitySet<EmployeeAppraisal>(EntitySetOperations.All);
                this.CreateEntitySet<EmployeeDetail>(EntitySetOperations.All);
            }
        }
    }
}
