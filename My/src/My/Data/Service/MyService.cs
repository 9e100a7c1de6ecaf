/*
 * Exposes the Employee, EmployeeAppraisal and EmployeeDetail sets of CatalogEntities to clients,
 * with a query method and insert, update and delete methods for each set. Query methods return the
 * context's sets as IQueryable, so filtering the caller composes on them can run in the database.
 * The write methods only stage state changes on the shared ObjectContext. The base class saves
 * them together when a submitted change set is processed.
 */
namespace My.Data.Service {
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using My.Data.Entity;


    // Implements application logic using the CatalogEntities context.
    [EnableClientAccess()]
    public partial class MyService : LinqToEntitiesDomainService<CatalogEntities> {
        public IQueryable<Employee> GetEmployees() {
            return this.ObjectContext.Employees;
        }

        public void InsertEmployee(Employee employee) {
            // An entity already tracked by the context can't go through AddObject again, so its
            // state is switched to Added. A detached one is added, which also starts tracking it.
            if ((employee.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(employee, EntityState.Added);
            }
            else {
                this.ObjectContext.Employees.AddObject(employee);
            }
        }

        public void UpdateEmployee(Employee currentEmployee) {
            // GetOriginal fetches the original values the client sent in the change set.
            // AttachAsModified attaches the current entity and uses those values to decide what to
            // mark as modified.
            this.ObjectContext.Employees.AttachAsModified(currentEmployee, this.ChangeSet.GetOriginal(currentEmployee));
        }

        public void DeleteEmployee(Employee employee) {
            // DeleteObject needs a tracked entity, so a detached one is attached first. Reversing
            // the Attach and DeleteObject calls would throw.
            if ((employee.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(employee, EntityState.Deleted);
            }
            else {
                this.ObjectContext.Employees.Attach(employee);
                this.ObjectContext.Employees.DeleteObject(employee);
            }
        }

        public IQueryable<EmployeeAppraisal> GetEmployeeAppraisals() {
            return this.ObjectContext.EmployeeAppraisals;
        }

        public void InsertEmployeeAppraisal(EmployeeAppraisal employeeAppraisal) {
            // Same attached-versus-detached choice as InsertEmployee.
            if ((employeeAppraisal.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(employeeAppraisal, EntityState.Added);
            }
            else {
                this.ObjectContext.EmployeeAppraisals.AddObject(employeeAppraisal);
            }
        }

        public void UpdateEmployeeAppraisal(EmployeeAppraisal currentEmployeeAppraisal) {
            // Relies on the change set holding this appraisal's original values.
            this.ObjectContext.EmployeeAppraisals.AttachAsModified(currentEmployeeAppraisal, this.ChangeSet.GetOriginal(currentEmployeeAppraisal));
        }

        public void DeleteEmployeeAppraisal(EmployeeAppraisal employeeAppraisal) {
            // Same pattern as DeleteEmployee: attach before deleting when detached.
            if ((employeeAppraisal.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(employeeAppraisal, EntityState.Deleted);
            }
            else {
                this.ObjectContext.EmployeeAppraisals.Attach(employeeAppraisal);
                this.ObjectContext.EmployeeAppraisals.DeleteObject(employeeAppraisal);
            }
        }

        public IQueryable<EmployeeDetail> GetEmployeeDetails() {
            return this.ObjectContext.EmployeeDetails;
        }

        public void InsertEmployeeDetail(EmployeeDetail employeeDetail) {
            // Same attached-versus-detached choice as the other insert methods.
            if ((employeeDetail.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(employeeDetail, EntityState.Added);
            }
            else {
                this.ObjectContext.EmployeeDetails.AddObject(employeeDetail);
            }
        }

        public void UpdateEmployeeDetail(EmployeeDetail currentEmployeeDetail) {
            this.ObjectContext.EmployeeDetails.AttachAsModified(currentEmployeeDetail, this.ChangeSet.GetOriginal(currentEmployeeDetail));
        }

        public void DeleteEmployeeDetail(EmployeeDetail employeeDetail) {
            // Attach must come before DeleteObject for a detached detail.
            if ((employeeDetail.EntityState != EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(employeeDetail, EntityState.Deleted);
            }
            else {
                this.ObjectContext.EmployeeDetails.Attach(employeeDetail);
                this.ObjectContext.EmployeeDetails.DeleteObject(employeeDetail);
            }
        }
    }
}
