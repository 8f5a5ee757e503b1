
namespace ObraLix.Models.Pos.Json.Events
{
    public interface IShiftInEventInfo : IJsonEventInfo
    {
    }
}
