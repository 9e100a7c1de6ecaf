/*
 * Tests the entity model directly against the store. One test writes an employee with an address,
 * an appraisal and a detail through one context, then reads each association back in both
 * directions through new contexts. The other test checks that required text refuses null. xUnit
 * constructs the class anew for each test, so Store.Create runs before every test.
 */
namespace My.Tests
{
    using System.Data;
    using System.Linq;
    using My.Data.Entity;
    using Xunit;

    public class ModelTests
    {
        public ModelTests()
        {
            Store.Create();
        }

        [Fact]
        public void StoresAndLazilyLoadsRelatedEntities()
        {
            using (CatalogEntities context = new CatalogEntities())
            {
                Employee employee = Employee.CreateEmployee(1, "Ann");
                Address address = Address.CreateAddress(7, 2, "1 High Street");
                employee.Addresses.Add(address);
                context.AddToEmployees(employee);
                context.AddToAddresses(address);
                // The appraisal and detail are added without touching the employee's navigation
                // members, so finding them through the employee later rests on the keys that were
                // stored.
                context.AddToEmployeeAppraisals(EmployeeAppraisal.CreateEmployeeAppraisal(10, 1, 3, 4));
                EmployeeDetail detail = EmployeeDetail.CreateEmployeeDetail(1);
                detail.Nationality = "Dutch";
                context.AddToEmployeeDetails(detail);
                context.SaveChanges();
            }
            // Each read uses a new context, so the related entities come from the store through
            // lazy loading rather than from the context that wrote them.
            using (CatalogEntities context = new CatalogEntities())
            {
                Employee employee = context.Employees.Single();
                Assert.Equal("Ann", employee.Name);
                Assert.Equal(3, employee.EmployeeAppraisals.Single().Quarter);
                Assert.Equal("Dutch", employee.EmployeeDetail.Nationality);
                Assert.Equal("1 High Street", employee.Addresses.Single().Address1);
            }
            using (CatalogEntities context = new CatalogEntities())
            {
                Assert.Equal("Ann", context.EmployeeAppraisals.Single().Employee.Name);
                Assert.Equal("Ann", context.EmployeeDetails.Single().Employee.Name);
                Assert.Equal("Ann", context.Addresses.Single().Employees.Single().Name);
            }
        }

        [Fact]
        public void RefusesNullRequiredText()
        {
            Employee employee = Employee.CreateEmployee(1, "Ann");
            // The setter refuses null, and the name stays Ann afterwards.
            Assert.Throws<ConstraintException>(() => employee.Name = null);
            Assert.Equal("Ann", employee.Name);
            // The factory method refuses null text as well.
            Assert.Throws<ConstraintException>(() => Address.CreateAddress(7, 2, null));
        }
    }
}
