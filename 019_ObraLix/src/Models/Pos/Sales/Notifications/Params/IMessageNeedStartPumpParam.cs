using CoreCli.Log;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.Models.Pos.Sales.Notifications.Params
{
    public interface IMessageNeedStartPumpParam : ISimpleParams
    {
    }
}
