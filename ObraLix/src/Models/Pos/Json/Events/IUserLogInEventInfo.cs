
namespace ObraLix.Models.Pos.Json.Events
{
    public interface IUserLogInEventInfo : IJsonEventInfo
    {
    }
}
