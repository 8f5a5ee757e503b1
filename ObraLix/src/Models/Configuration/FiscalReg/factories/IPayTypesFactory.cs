/*
 * Returns the payment type identified by a register id and type number, via the given
 * configurator.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.FiscalReg;

namespace ObraLix.Models.Configuration.FiscalReg.factories
{
    public interface IPayTypesFactory
    {
        IPayType GetPayType(Id<CFiscalReg> Id, Num<CFrPayType> Num, IGkFiscalRegConfigurator GkFiscalRegConfigurator);
    }
}
