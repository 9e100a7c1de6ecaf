namespace My.Data.Service
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.VisualStudio.ServiceModel.DomainServices.Intellisense;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::Microsoft.VisualStudio.ServiceModel.DomainServices.Intellisense.SourceInfo(FileName = "W:\\DYI\\MySilverlightApplication\\My.Data.Web\\MyService.cs", Line = 20, Column = 4)]
    public partial class MyService : LinqToEntitiesDomainService<Data.Entity.CatalogEntities>
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Microsoft.VisualStudio.ServiceModel.DomainServices.Intellisense.SourceInfo(FileName = "W:\\DYI\\MySilverlightApplication\\My.Data.Web\\MyService.cs", Line = 20, Column = 4)]
        public MyService()
        {
        }
    }
}
