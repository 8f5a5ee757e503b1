
namespace ObraLix.Models.Pos.Json.Events
{
    public interface IShutdownEventInfo : IJsonEventInfo
    {
    }
}
