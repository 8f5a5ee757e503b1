
namespace ObraLix.Models.Pos.Sales.Notifications.Params
{
    public interface IMessageNeedPrintStornoChequeParam : ISimpleParams
    {
    }
}
