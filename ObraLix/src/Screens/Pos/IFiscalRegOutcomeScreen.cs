/*
 * Contract for a fiscal register cash-outcome screen: the register, the entered sum and comment as
 * observable values, and setters returning a Result.
 */
namespace ObraLix.Screens.Pos;

using System.ComponentModel;
using Catel.MVVM;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Pos.FiscalReg;

public interface IFiscalRegOutcomeScreen : INotifyPropertyChanged
{
	IFiscalReg FiscalReg { get; }
	ISum OutcomeSum { get; }
    CoreCs.Values.common.Value.IValue<string> OutcomeComment { get; }
    Result SetOutcomeSum(double? OutcomeSum);
	Result SetOutcomeComment(string OutcomeComment);
}
