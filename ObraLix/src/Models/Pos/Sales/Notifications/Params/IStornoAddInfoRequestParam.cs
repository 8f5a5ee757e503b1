using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.Models.Pos.Sales.Notifications.Params
{
    public interface IStornoAddInfoRequestParam : IParams
    {
    }
}
