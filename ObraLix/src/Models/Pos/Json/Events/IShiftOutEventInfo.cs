
namespace ObraLix.Models.Pos.Json.Events
{
    public interface IShiftOutEventInfo : IJsonEventInfo
    {
    }
}
