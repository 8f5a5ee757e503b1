/*
 * Binds one department to a fiscal-register tax section: the department id is fixed, and the
 * section number is a validatable value changed through SetDepartmentTaxSectionBinding.
 */
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IDepartmentToTaxSectionBinding : IConfiguratorModel<CFiscalReg>, IValidatableConfiguratorModel
    {
        Id<CDepartmentCfg> DepartmentId { get; }
        IValidatableValue<Num<CFrTaxSection>> TaxSectionId { get; }
        Result SetDepartmentTaxSectionBinding(Num<CFrTaxSection> Section);
    }
}
