/*
 * Read view of one pay mode binding: the Id<CPayMode> and the pay type Num it maps to.
 */
using CoreCs.BaseTypes;
using VelveTo.Common;
using LibCoreCli;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkFiscalRegPayModeToPayTypeBinding : VelveTo.Common.IGkItem
    {
        void GetId(IUpdatableValue<Id<CPayMode>> Value);

        void GetPayType(IUpdatableValue<Num<CFrPayType>> Value);
    }
}
