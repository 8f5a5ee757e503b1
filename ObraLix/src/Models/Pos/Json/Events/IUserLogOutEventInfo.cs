
namespace ObraLix.Models.Pos.Json.Events
{
    public interface IUserLogOutEventInfo : IJsonEventInfo
    {
    }
}
