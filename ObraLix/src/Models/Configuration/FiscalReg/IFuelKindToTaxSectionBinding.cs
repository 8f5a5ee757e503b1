/*
 * Binds one fuel kind to a fiscal-register tax section; the fuel kind id is fixed, and the section
 * number is a validatable value set through SetFuelKindTaxSectionBinding.
 */
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IFuelKindToTaxSectionBinding : IConfiguratorModel<CFiscalReg>, IValidatableConfiguratorModel
    {
        Id<CFuelKind> FuelKindId { get; }
        IValidatableValue<Num<CFrTaxSection>> TaxSectionId { get; }
        Result SetFuelKindTaxSectionBinding(Num<CFrTaxSection> Section);
    }
}
