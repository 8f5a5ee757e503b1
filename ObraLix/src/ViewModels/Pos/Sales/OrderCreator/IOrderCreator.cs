
namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
    public interface IOrderCreator
    {
    }
}
