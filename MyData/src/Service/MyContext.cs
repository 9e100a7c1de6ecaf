/*
 * Client-side domain context that talks to a remote domain service for the three employee entity
 * types. Each query method builds a composable query by service operation name; loading it through
 * the base context calls the matching Begin/End pair on the contract and stores the results in the
 * entity sets held by the container. Changes made to those sets go back to the service through
 * SubmitChanges as a change set. The container, obtained by the base class through
 * CreateEntityContainer, is the shared state behind all three EntitySet properties.
 */
namespace My.Data.Service
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using My.Data.Entity;
    
    
    public sealed class MyContext : DomainContext
    {
        /// <summary>
        /// Asynchronous service contract used by WebDomainClient: each operation is a Begin/End
        /// pair, and server errors arrive as DomainServiceFault.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMyServiceContract
        {
            /// <summary>
            /// WebGet lets this read-only query go over HTTP GET; SubmitChanges below has no WebGet
            /// because it carries a change set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MyService/GetEmployeeAppraisals", ReplyAction="http://tempuri.org/MyService/GetEmployeeAppraisalsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MyService/GetEmployeeAppraisalsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetEmployeeAppraisals(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the call and returns the entities the query produced.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<My.Data.Entity.EmployeeAppraisal> EndGetEmployeeAppraisals(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MyService/GetEmployeeDetails", ReplyAction="http://tempuri.org/MyService/GetEmployeeDetailsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MyService/GetEmployeeDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetEmployeeDetails(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<My.Data.Entity.EmployeeDetail> EndGetEmployeeDetails(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MyService/GetEmployees", ReplyAction="http://tempuri.org/MyService/GetEmployeesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MyService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<My.Data.Entity.Employee> EndGetEmployees(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the added, modified and deleted entities as ChangeSetEntry items and returns
            /// the entries with the service's results for each.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MyService/SubmitChanges", ReplyAction="http://tempuri.org/MyService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MyService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

		/// <summary>
		/// Uses a relative service address, which is resolved against the address the client was
		/// loaded from.
		/// </summary>
		public MyContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IMyServiceContract>(new System.Uri("My-Data-Service-MyService.svc", System.UriKind.Relative)))
        {
        }

		public MyContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IMyServiceContract>(serviceUri))
        {
        }

		/// <summary>
		/// The other two constructors end here; passing a different DomainClient replaces the web
		/// client entirely.
		/// </summary>
		public MyContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }

		/// <summary>
		/// Each set property reads from the container, so every call returns the same set instance.
		/// </summary>
		public System.ServiceModel.DomainServices.Client.EntitySet<EmployeeAppraisal> EmployeeAppraisals
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmployeeAppraisal>();
            }
        }

		public System.ServiceModel.DomainServices.Client.EntitySet<EmployeeDetail> EmployeeDetails
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmployeeDetail>();
            }
        }

		public System.ServiceModel.DomainServices.Client.EntitySet<Employee> Employees
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }

		public System.ServiceModel.DomainServices.Client.EntityQuery<EmployeeAppraisal> GetEmployeeAppraisalsQuery()
        {
            // Checks the call against its validation attributes; with no parameters the argument
            // list is null.
            this.ValidateMethod("GetEmployeeAppraisalsQuery", null);
            // Arguments are the operation name, no parameters, no side effects (so the query can
            // use GET) and composable, so callers may add filtering, sorting or paging before
            // loading.
            return base.CreateQuery<EmployeeAppraisal>("GetEmployeeAppraisals", null, false, true);
        }

		public System.ServiceModel.DomainServices.Client.EntityQuery<EmployeeDetail> GetEmployeeDetailsQuery()
        {
            this.ValidateMethod("GetEmployeeDetailsQuery", null);
            return base.CreateQuery<EmployeeDetail>("GetEmployeeDetails", null, false, true);
        }

		public System.ServiceModel.DomainServices.Client.EntityQuery<Employee> GetEmployeesQuery()
        {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Employee>("GetEmployees", null, false, true);
        }

		/// <summary>
		/// Called by the base class to get the container that backs every EntitySet property.
		/// </summary>
		protected override EntityContainer CreateEntityContainer()
        {
            return new MyContextEntityContainer();
        }

		internal sealed class MyContextEntityContainer : EntityContainer
        {
            
            public MyContextEntityContainer()
            {
                // All allows adding, editing and removing in each set; the EntitySet properties
                // above depend on these three sets being registered here.
                this.CreateEntitySet<Employee>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<EmployeeAppraisal>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<EmployeeDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }
}
