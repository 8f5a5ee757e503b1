/*
 * Read view of one department binding: the Id<CDepartmentCfg> and its tax section Num, each
 * delivered into a caller-supplied updatable value.
 */
using CoreCs.BaseTypes;
using VelveTo.Common;
using LibCoreCli;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkFiscalRegDepartmentToTaxSectionBinding : VelveTo.Common.IGkItem
    {
        void GetId(IUpdatableValue<Id<CDepartmentCfg>> Value);

        void GetTaxSection(IUpdatableValue<Num<CFrTaxSection>> Value);
    }
}
