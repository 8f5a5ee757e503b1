
namespace ObraLix.Json.Events
{
    public interface IFuelIncomeRemoveEventData : IJsonEventData
    {
    }
}
