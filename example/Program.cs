/*
 * Sets up the local store, then acts as a client of it in the same process. It points
 * DataDirectory at the App_Data folder beside the program, and runs the My.sql script when My.db
 * is absent. It then loads every set into a client context, adds one employee with an appraisal
 * and a detail, submits them, and loads again into a fresh context to print what was stored. The
 * Client alias keeps the client's entity types apart from the same-named server types, which are
 * reached through global::.
 */
extern alias Client;

namespace My.Example
{
    using System;
    using System.IO;
    using System.Linq;
    using Client::My.Data.Entity;
    using Client::My.Data.Service;

    /// <summary>
    /// Does the host's part (the store in App_Data beside the program) and a client's part
    /// (MyContext) in one process.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            Directory.CreateDirectory(folder);
            // This is set before any store is opened, so a connection string written with
            // |DataDirectory| resolves to this folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            if (!File.Exists(Path.Combine(folder, "My.db")))
            {
                using (global::My.Data.Entity.CatalogEntities store = new global::My.Data.Entity.CatalogEntities())
                {
                    store.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "My.sql")));
                }
            }

            MyContext context = Load("Loaded");
            // DefaultIfEmpty makes an empty set give 0, so the first ID is 1; with IDs 1, 2 and 5
            // loaded, the new one is 6. Only the entities loaded into this context count.
            long id = context.Employees.Select(e => e.ID).DefaultIfEmpty().Max() + 1;
            Employee employee = new Employee { ID = id, Name = "Employee " + id };
            context.Employees.Add(employee);
            long appraisalID = context.EmployeeAppraisals.Select(a => a.ID).DefaultIfEmpty().Max() + 1;
            // The employee is already in the context, so adding to its collection also brings the
            // appraisal into the context.
            employee.EmployeeAppraisals.Add(new EmployeeAppraisal { ID = appraisalID, Quarter = 1, Rating = 4 });
            context.EmployeeDetails.Add(new EmployeeDetail { Employee = employee, Gender = "F", Nationality = "Dutch" });
            context.SubmitChanges();
            Console.WriteLine("Submitted employee " + id + " with an appraisal and a detail.");
            // A fresh context, so the printout shows what the service returns rather than what the
            // first context held.
            Load("Loaded again");
        }

        private static MyContext Load(string title)
        {
            MyContext context = new MyContext();
            // All three sets are loaded because the detail and appraisals printed below are looked
            // up among loaded entities; a set left unloaded would print as empty.
            context.Load(context.GetEmployeesQuery());
            context.Load(context.GetEmployeeAppraisalsQuery());
            context.Load(context.GetEmployeeDetailsQuery());
            Console.WriteLine(title + ": " + context.Employees.Count() + " employees");
            foreach (Employee employee in context.Employees)
            {
                // Null when the employee has no detail, and then nothing is printed after the
                // name.
                EmployeeDetail detail = employee.EmployeeDetail;
                Console.WriteLine("  " + employee.ID + " " + employee.Name + (detail == null ? "" : " (" + detail.Gender + ", " + detail.Nationality + ")"));
                foreach (EmployeeAppraisal appraisal in employee.EmployeeAppraisals)
                {
                    Console.WriteLine("    appraisal " + appraisal.ID + ": quarter " + appraisal.Quarter + ", rating " + appraisal.Rating);
                }
            }
            return context;
        }
    }
}
