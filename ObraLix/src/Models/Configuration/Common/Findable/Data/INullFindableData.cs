
namespace ObraLix.Models.Configuration.Common.Findable.Data
{
    public interface INullFindableData : IFindableData
    {
    }
}
