/*
 * Base for params wrappers that expose a bank card terminal id; derived classes assign it only
 * through SetBankCardTerminalId, which raises PropertyChanged so bound views refresh.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
	public abstract class BankCardTerminalInfo : ParamsInfo
	{
		protected BankCardTerminalInfo(IValue<IParams> ParamsValue) : base(ParamsValue)
		{
		}

		public IValue<Id<CBankCardTerminal>> BankCardTerminalId { get; private set; }

		protected void SetBankCardTerminalId(IValue<Id<CBankCardTerminal>> NewValue)
		{
			BankCardTerminalId = NewValue;

			RaisePropertyChanged("BankCardTerminalId");
		}
	}
}
