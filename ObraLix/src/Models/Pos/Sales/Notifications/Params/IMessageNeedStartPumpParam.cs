
namespace ObraLix.Models.Pos.Sales.Notifications.Params
{
    public interface IMessageNeedStartPumpParam : ISimpleParams
    {
    }
}
