
namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
{
    public interface IDepartmentsStatus : IGngCountableDataStatus
    {
    }
}
