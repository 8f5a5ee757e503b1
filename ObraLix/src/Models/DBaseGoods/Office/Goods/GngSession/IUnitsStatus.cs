
namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
{
    public interface IUnitsStatus : IGngCountableDataStatus
    {
    }
}
