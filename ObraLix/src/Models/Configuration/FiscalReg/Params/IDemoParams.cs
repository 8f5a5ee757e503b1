/*
 * Parameter set of nullable values, each changed only through its Set method; the Set methods
 * accept null at the type level, and whether a value is rejected is left to the implementation and
 * reported in the Result.
 */
using System.Collections.ObjectModel;
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IDemoParams
        : IParams
    {
	    IValidatableValue<double?> FailSum { get; }
	    IValidatableValue<bool?> IsClearMoney { get; }
	    IValidatableValue<TOfdFfdVersions?> OfdFfdVersion { get; }
        IValidatableValue<bool?> IsNonFiscalPrinter { get; }
	    IValidatableValue<bool?> IsForcedMarkedCodeFail { get; }

	    /// <summary>
	    /// ObservableCollection raises change notifications, so a bound list follows additions and
	    /// removals without being reloaded.
	    /// </summary>
	    ObservableCollection<TOfdFfdVersions?> AppropriateOfdFfdVersions { get; }

        Result SetFailSum(double? FailSum);
        Result SetIsClearMoney(bool? IsClearMoney);
        Result SetOfdFfdVersion(TOfdFfdVersions? OfdFfdVersion);
        Result SetIsNonFiscalPrinter(bool? IsNonFiscalPrinter);
        Result SetIsForcedMarkedCodeFail(bool? IsForcedMarkedCodeFail);
	}
}
