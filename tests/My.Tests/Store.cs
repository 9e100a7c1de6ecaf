namespace My.Tests
{
    using System;
    using System.IO;
    using My.Data.Entity;

    /// <summary>
    /// The host's part: a fresh store, made from the server part's SQL file, for each test.
    /// </summary>
    internal static class Store
    {
        public static void Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "My.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (CatalogEntities context = new CatalogEntities())
            {
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "My.sql")));
            }
        }
    }
}
