/*
 * Parameter set of a printer name, two flags and an unsigned code page index, each changed only
 * through its Set method.
 */
using System.Collections.ObjectModel;
using Catel.Data;
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg.Params
{
    public interface IReceiptPrinterParams
        : IParams
    {
		IValidatableValue<string> PrinterName { get; }
		IValidatableValue<bool?> UseEjectCommands { get; }
        IValidatableValue<bool?> ConvertToCp866 { get; }
        IValidatableValue<uint?> PosCodePageIndex { get; }

	    /// <summary>
	    /// Observable collection of printer names; its change notifications let a bound list follow
	    /// additions and removals.
	    /// </summary>
	    ObservableCollection<string> AppropriatePrinterNames { get; }

		Result SetPrinterName(string PrinterName);
        Result SetUseEjectCommands(bool? UseEjectCommands);
        Result SetConvertToCp866(bool? ConvertToCp866);
        Result SetPosCodePageIndex(uint? PosCodePageIndex);
    }
}
