/*
 * Declares the editable contract for one tax section of a fiscal register; Name and TaxPercent
 * change only through their Set methods, which report the outcome as a Result.
 */
using System.Windows;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using Catel.Data;
using CoreCli;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface ITaxSection
        : IModel,
          IValidatable,
          IUpdatableModel<CFiscalReg>
    {
        Num<CFrTaxSection> TaxSectionNum { get; }
        IValue<Num<CFrTaxSection>> Number { get; }
        IValidatableValue<string> Name { get; }
        IValidatableValue<double?> TaxPercent { get; }

        Result SetName(string Name);
        Result SetTaxPercent(double? Value);
    }
}
