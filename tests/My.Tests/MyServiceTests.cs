/*
 * Checks MyService on the server side by calling its query methods and submitting hand-built
 * change sets, then reading the store back through a new CatalogEntities context. Each test starts
 * from a fresh store seeded by the constructor, so tests do not see each other's changes.
 */
namespace My.Tests
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using My.Data.Entity;
    using My.Data.Service;
    using Xunit;

    public class MyServiceTests
    {
        /// <summary>
        /// Seed: Ann (1) and Bob (2), appraisal 10 for Ann with rating 3 and 11 for Bob with rating
        /// 5, and one detail row for each employee.
        /// </summary>
        public MyServiceTests()
        {
            Store.Create();
            using (CatalogEntities context = new CatalogEntities())
            {
                context.AddToEmployees(Employee.CreateEmployee(1, "Ann"));
                context.AddToEmployees(Employee.CreateEmployee(2, "Bob"));
                context.AddToEmployeeAppraisals(EmployeeAppraisal.CreateEmployeeAppraisal(10, 1, 1, 3));
                context.AddToEmployeeAppraisals(EmployeeAppraisal.CreateEmployeeAppraisal(11, 2, 1, 5));
                context.AddToEmployeeDetails(EmployeeDetail.CreateEmployeeDetail(1));
                context.AddToEmployeeDetails(EmployeeDetail.CreateEmployeeDetail(2));
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Wraps the entries in one ChangeSet and submits it on a service disposed right after; the
        /// tests then read the store with a separate context.
        /// </summary>
        private static void Submit(params ChangeSetEntry[] entries)
        {
            using (MyService service = new MyService())
            {
                service.Submit(new ChangeSet(entries));
            }
        }

        [Fact]
        public void QueriesReturnWhatTheStoreHolds()
        {
            using (MyService service = new MyService())
            {
                Assert.Equal(new[] { "Ann", "Bob" }, service.GetEmployees().OrderBy(e => e.ID).Select(e => e.Name));
                Assert.Equal(new byte[] { 3, 5 }, service.GetEmployeeAppraisals().OrderBy(a => a.ID).Select(a => a.Rating));
                Assert.Equal(new long[] { 1, 2 }, service.GetEmployeeDetails().OrderBy(d => d.EmployeeID).Select(d => d.EmployeeID));
            }
        }

        [Fact]
        public void SubmitInsertsUpdatesAndDeletesEmployees()
        {
            // Each entry carries an id, the new entity, the original for updates and the
            // operation; inserting Cid, renaming Ann and deleting Bob should leave Ann Lee and
            // Cid.
            Submit(
                new ChangeSetEntry(1, Employee.CreateEmployee(3, "Cid"), null, DomainOperation.Insert),
                new ChangeSetEntry(2, Employee.CreateEmployee(1, "Ann Lee"), Employee.CreateEmployee(1, "Ann"), DomainOperation.Update),
                new ChangeSetEntry(3, Employee.CreateEmployee(2, "Bob"), null, DomainOperation.Delete));
            using (CatalogEntities context = new CatalogEntities())
            {
                Assert.Equal(new[] { "Ann Lee", "Cid" }, context.Employees.OrderBy(e => e.ID).Select(e => e.Name));
            }
        }

        [Fact]
        public void SubmitInsertsUpdatesAndDeletesAppraisals()
        {
            Submit(
                new ChangeSetEntry(1, EmployeeAppraisal.CreateEmployeeAppraisal(12, 2, 2, 4), null, DomainOperation.Insert),
                new ChangeSetEntry(2, EmployeeAppraisal.CreateEmployeeAppraisal(10, 1, 1, 9), EmployeeAppraisal.CreateEmployeeAppraisal(10, 1, 1, 3), DomainOperation.Update),
                new ChangeSetEntry(3, EmployeeAppraisal.CreateEmployeeAppraisal(11, 2, 1, 5), null, DomainOperation.Delete));
            using (CatalogEntities context = new CatalogEntities())
            {
                // Ordered by ID: 10 updated from 3 to 9, 11 deleted, 12 inserted with rating 4.
                Assert.Equal(new byte[] { 9, 4 }, context.EmployeeAppraisals.OrderBy(a => a.ID).Select(a => a.Rating));
            }
        }

        [Fact]
        public void SubmitInsertsUpdatesAndDeletesDetails()
        {
            // The update passes the changed entity together with an unchanged original carrying
            // the same key 1.
            EmployeeDetail changed = EmployeeDetail.CreateEmployeeDetail(1);
            changed.Gender = "F";
            Submit(
                new ChangeSetEntry(1, EmployeeDetail.CreateEmployeeDetail(3), null, DomainOperation.Insert),
                new ChangeSetEntry(2, changed, EmployeeDetail.CreateEmployeeDetail(1), DomainOperation.Update),
                new ChangeSetEntry(3, EmployeeDetail.CreateEmployeeDetail(2), null, DomainOperation.Delete));
            using (CatalogEntities context = new CatalogEntities())
            {
                // Detail 2 is deleted and 3 inserted, leaving keys 1 and 3.
                Assert.Equal(new long[] { 1, 3 }, context.EmployeeDetails.OrderBy(d => d.EmployeeID).Select(d => d.EmployeeID));
                Assert.Equal("F", context.EmployeeDetails.First().Gender);
            }
        }

        [Fact]
        public void SubmitTakesAnEmployeeAlreadyAddedWithItsAppraisal()
        {
            Employee employee = Employee.CreateEmployee(3, "Cid");
            EmployeeAppraisal appraisal = EmployeeAppraisal.CreateEmployeeAppraisal(12, 3, 2, 4);
            // The appraisal entry comes first and references the new employee, so the employee is
            // already reachable when its own Insert entry is handled; the check expects exactly
            // one appraisal, rating 4, under employee 3.
            appraisal.Employee = employee;
            Submit(
                new ChangeSetEntry(1, appraisal, null, DomainOperation.Insert),
                new ChangeSetEntry(2, employee, null, DomainOperation.Insert));
            using (CatalogEntities context = new CatalogEntities())
            {
                Assert.Equal(4, context.Employees.Single(e => e.ID == 3).EmployeeAppraisals.Single().Rating);
            }
        }
    }
}
