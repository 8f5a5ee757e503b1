/*
 * A basket manager that also opens a test-filling basket for a given pump.
 */
using CoreCs.BaseTypes;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Менеджер корзин тестовых проливов. */
    public interface ITestFillingManager : IBasketManagerBase
    {
        CResult CreateTestFilling(Id<CPump> PumpId, out Id<CBasket> BasketId);
    }
}
