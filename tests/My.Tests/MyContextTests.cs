/*
 * Checks the client-side entities and MyContext against a seeded store: loading, keeping both ends
 * of each association in step, setter validation, and submitting changes. The extern alias Client
 * separates the client entity types from the server ones, which are reached through the Server
 * alias and used only to seed rows. Each test starts from the constructor's fresh store and gets a
 * context filled by Loaded. It then changes entities through properties and collections, and
 * asserts on that context or on a second, freshly loaded one.
 */
extern alias Client;

namespace My.Tests
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using Client::My.Data.Entity;
    using Client::My.Data.Service;
    using Xunit;
    using Server = My.Data.Entity;

    public class MyContextTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a new store from
        /// Store.Create with the same seed: Ann (1) and Bob (2), appraisals 10 and 11 for Ann and
        /// 12 for Bob with ratings 3, 4 and 5, and one detail row, Ann's, with Nationality Dutch.
        /// </summary>
        public MyContextTests()
        {
            Store.Create();
            using (Server.CatalogEntities context = new Server.CatalogEntities())
            {
                context.AddToEmployees(Server.Employee.CreateEmployee(1, "Ann"));
                context.AddToEmployees(Server.Employee.CreateEmployee(2, "Bob"));
                context.AddToEmployeeAppraisals(Server.EmployeeAppraisal.CreateEmployeeAppraisal(10, 1, 1, 3));
                context.AddToEmployeeAppraisals(Server.EmployeeAppraisal.CreateEmployeeAppraisal(11, 1, 2, 4));
                context.AddToEmployeeAppraisals(Server.EmployeeAppraisal.CreateEmployeeAppraisal(12, 2, 1, 5));
                Server.EmployeeDetail detail = Server.EmployeeDetail.CreateEmployeeDetail(1);
                detail.Nationality = "Dutch";
                context.AddToEmployeeDetails(detail);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Fills all three sets in one context, so the navigation properties between employees,
        /// appraisals and details can resolve against entities already loaded.
        /// </summary>
        private static MyContext Loaded()
        {
            MyContext context = new MyContext();
            context.Load(context.GetEmployeesQuery());
            context.Load(context.GetEmployeeAppraisalsQuery());
            context.Load(context.GetEmployeeDetailsQuery());
            return context;
        }

        [Fact]
        public void LoadFillsTheSetsOnce()
        {
            MyContext context = Loaded();
            // Loading the same employees a second time must not add copies: the set still holds
            // exactly Ann and Bob.
            context.Load(context.GetEmployeesQuery());
            Assert.Equal(new[] { "Ann", "Bob" }, context.Employees.OrderBy(e => e.ID).Select(e => e.Name));
            Assert.Equal(new byte[] { 3, 4, 5 }, context.EmployeeAppraisals.OrderBy(a => a.ID).Select(a => a.Rating));
            Assert.Equal("Dutch", context.EmployeeDetails.Single().Nationality);
            Assert.Equal(EntityState.Unmodified, context.Employees.First().EntityState);
        }

        [Fact]
        public void LoadedEntitiesFindTheirPartners()
        {
            MyContext context = Loaded();
            Employee ann = context.Employees.Single(e => e.ID == 1);
            // Ann's collection holds the appraisals whose EmployeeID is 1, here 10 and 11; 12
            // belongs to Bob.
            Assert.Equal(new long[] { 10, 11 }, ann.EmployeeAppraisals.Select(a => a.ID).OrderBy(id => id));
            Assert.Same(ann, context.EmployeeAppraisals.First().Employee);
            Assert.Same(ann, context.EmployeeDetails.Single().Employee);
            Assert.Same(context.EmployeeDetails.Single(), ann.EmployeeDetail);
            // Bob has no detail row in the seed, so his one-to-one reference is null.
            Assert.Null(context.Employees.Single(e => e.ID == 2).EmployeeDetail);
        }

        [Fact]
        public void AppraisalAssociationsKeepBothSidesInStep()
        {
            MyContext context = Loaded();
            Employee ann = context.Employees.Single(e => e.ID == 1);
            Employee bob = context.Employees.Single(e => e.ID == 2);
            EmployeeAppraisal appraisal = ann.EmployeeAppraisals.First();

            // Setting the reference sets the foreign key to Bob's ID and moves the appraisal
            // between the collections, leaving Ann with one.
            appraisal.Employee = bob;
            Assert.Equal(2, appraisal.EmployeeID);
            Assert.Single(ann.EmployeeAppraisals);
            Assert.Contains(appraisal, bob.EmployeeAppraisals);

            // Removing from the collection clears the reference, and the key falls back to 0.
            bob.EmployeeAppraisals.Remove(appraisal);
            Assert.Null(appraisal.Employee);
            Assert.Equal(0, appraisal.EmployeeID);
            Assert.DoesNotContain(appraisal, bob.EmployeeAppraisals);

            // Adding from the parent side sets both reference and key, so Ann is back to two
            // appraisals.
            ann.EmployeeAppraisals.Add(appraisal);
            Assert.Same(ann, appraisal.Employee);
            Assert.Equal(1, appraisal.EmployeeID);
            Assert.Equal(2, ann.EmployeeAppraisals.Count());
        }

        [Fact]
        public void DetailAssociationsKeepBothSidesInStep()
        {
            MyContext context = Loaded();
            Employee ann = context.Employees.Single(e => e.ID == 1);
            Employee bob = context.Employees.Single(e => e.ID == 2);
            EmployeeDetail detail = ann.EmployeeDetail;

            // Same round trip for the one-to-one detail: moving it to Bob clears Ann's side,
            // nulling Bob's side resets the key to 0, and assigning it to Ann sets key 1.
            detail.Employee = bob;
            Assert.Equal(2, detail.EmployeeID);
            Assert.Null(ann.EmployeeDetail);
            Assert.Same(detail, bob.EmployeeDetail);

            bob.EmployeeDetail = null;
            Assert.Null(detail.Employee);
            Assert.Equal(0, detail.EmployeeID);

            ann.EmployeeDetail = detail;
            Assert.Same(ann, detail.Employee);
            Assert.Equal(1, detail.EmployeeID);
        }

        [Fact]
        public void SettersRefuseInvalidValuesAndKeepTheOldOne()
        {
            MyContext context = Loaded();
            Employee ann = context.Employees.Single(e => e.ID == 1);
            // A rejected set throws before storing, so the old value and the Unmodified state
            // remain.
            Assert.Throws<ValidationException>(() => ann.Name = null);
            // 51 characters is refused while 50 is accepted further down.
            Assert.Throws<ValidationException>(() => ann.Name = new string('x', 51));
            Assert.Equal("Ann", ann.Name);
            // Changing the key of a loaded entity is refused; an added entity's key may change, as
            // shown below.
            Assert.Throws<ValidationException>(() => ann.ID = 5);
            Assert.Equal(1, ann.ID);
            Assert.Equal(EntityState.Unmodified, ann.EntityState);

            EmployeeDetail detail = ann.EmployeeDetail;
            Assert.Throws<ValidationException>(() => detail.Gender = "FM");
            Assert.Throws<ValidationException>(() => detail.Nationality = new string('x', 51));
            Assert.Equal("Dutch", detail.Nationality);

            Employee added = new Employee { ID = 3, Name = new string('x', 50) };
            context.Employees.Add(added);
            added.ID = 4;
            Assert.Equal(4, added.ID);
        }

        [Fact]
        public void SubmitChangesSavesAddedChangedAndRemovedEntities()
        {
            MyContext context = Loaded();
            Employee ann = context.Employees.Single(e => e.ID == 1);
            Employee bob = context.Employees.Single(e => e.ID == 2);
            // Cid's appraisal is attached through his collection before Cid joins the set; his
            // detail is linked by its Employee property.
            Employee cid = new Employee { ID = 3, Name = "Cid" };
            cid.EmployeeAppraisals.Add(new EmployeeAppraisal { ID = 13, Quarter = 1, Rating = 2 });
            context.Employees.Add(cid);
            context.EmployeeDetails.Add(new EmployeeDetail { Employee = cid, Gender = "M" });
            Employee dan = new Employee { ID = 4, Name = "Dan" };
            context.Employees.Add(dan);
            // Dan's detail is linked only through the navigation property, never added to the
            // detail set, yet the reload expects it saved.
            dan.EmployeeDetail = new EmployeeDetail { Nationality = "Irish" };
            ann.EmployeeAppraisals.Add(new EmployeeAppraisal { ID = 14, Quarter = 3, Rating = 1 });
            ann.Name = "Ann Lee";
            ann.EmployeeDetail.Nationality = null;
            context.EmployeeAppraisals.Single(a => a.ID == 10).Rating = 9;
            context.EmployeeAppraisals.Remove(context.EmployeeAppraisals.Single(a => a.ID == 12));
            context.Employees.Remove(bob);
            // Removing Ann and adding her back leaves her tracked, so her rename and appraisal 14
            // are still saved to row 1.
            context.Employees.Remove(ann);
            context.Employees.Add(ann);

            context.SubmitChanges();
            Assert.All(context.Employees, e => Assert.Equal(EntityState.Unmodified, e.EntityState));
            Assert.DoesNotContain(bob, context.Employees);
            Assert.Equal(EntityState.Detached, bob.EntityState);

            // A second context reads the store again, so these checks see what was saved, not the
            // first context's memory.
            MyContext fresh = Loaded();
            Assert.Equal(new[] { "Ann Lee", "Cid", "Dan" }, fresh.Employees.OrderBy(e => e.ID).Select(e => e.Name));
            Assert.Equal(new long[] { 10, 11, 14 }, fresh.Employees.Single(e => e.ID == 1).EmployeeAppraisals.Select(a => a.ID).OrderBy(id => id));
            Assert.Equal(9, fresh.EmployeeAppraisals.Single(a => a.ID == 10).Rating);
            Assert.Equal(13, fresh.Employees.Single(e => e.ID == 3).EmployeeAppraisals.Single().ID);
            Assert.Null(fresh.EmployeeDetails.Single(d => d.EmployeeID == 1).Nationality);
            Assert.Equal("M", fresh.Employees.Single(e => e.ID == 3).EmployeeDetail.Gender);
            Assert.Equal("Irish", fresh.Employees.Single(e => e.ID == 4).EmployeeDetail.Nationality);
        }
    }
}
