/*
 * Read view of one fuel kind binding: the Id<CFuelKind> and the tax section Num it is bound to.
 */
using CoreCs.BaseTypes;
using VelveTo.Common;
using LibCoreCli;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkFiscalRegFuelKindToTaxSectionBinding : VelveTo.Common.IGkItem
    {
        void GetId(IUpdatableValue<Id<CFuelKind>> Value);

        void GetTaxSection(IUpdatableValue<Num<CFrTaxSection>> Value);
    }
}
