namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public partial class BasketViewModel
    {
    }
}
