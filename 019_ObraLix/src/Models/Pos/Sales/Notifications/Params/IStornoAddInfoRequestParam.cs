using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;
using LibCoreCli;

namespace ObraLix.Models.Pos.Sales.Notifications.Params
{
    public interface IStornoAddInfoRequestParam : IParams
    {
    }
}
