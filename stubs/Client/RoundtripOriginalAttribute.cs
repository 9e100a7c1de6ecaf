// Stand-in for the RIA Services attribute that marks the members whose original values an
// update sends back to the server.
namespace System.ComponentModel.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}
