
namespace ObraLix.Models.Pos.Json.Events
{
    public interface IFuelIncomeRemoveEventInfo : IJsonEventInfo
    {
    }
}
