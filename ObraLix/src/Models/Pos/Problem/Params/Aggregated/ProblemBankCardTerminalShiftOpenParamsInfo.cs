/*
 * Exposes the terminal id of bank card terminal shift-open params, passing the params' own
 * BankCardTerminalId value on once the base has confirmed the params type.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
	public class ProblemBankCardTerminalShiftOpenParamsInfo : SpecificBankCardTerminalInfo<IProblemBankCardTerminalShiftOpenParams>
	{
		#region Создание объекта

		public ProblemBankCardTerminalShiftOpenParamsInfo(IValue<IParams> ParamsValue) : base(ParamsValue)
		{
		}
		#endregion

		protected override void InitBankCardTerminalId(IProblemBankCardTerminalShiftOpenParams Param)
		{
			SetBankCardTerminalId(Param.BankCardTerminalId); 
		}
	}
}
