// Stand-in for the RIA Services hosting attribute (System.ServiceModel.DomainServices.Hosting):
// marks a domain service that clients may call.
namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
