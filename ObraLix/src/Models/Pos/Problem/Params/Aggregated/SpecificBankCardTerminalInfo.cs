/*
 * Casts the current params to T on each initialization; if they are null or of another type, the
 * id becomes a shared value holding the invalid id, otherwise the derived class extracts it.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
	public abstract class SpecificBankCardTerminalInfo<T>: BankCardTerminalInfo
            where T : class,IParams       
	{
		#region Создание объекта

		protected SpecificBankCardTerminalInfo(IValue<IParams> ParamsValue) : base(ParamsValue)
		{
		}
		#endregion

		protected abstract void InitBankCardTerminalId(T Param);

		/// <summary>
		/// Being static in a generic class, one instance exists per closed type T and is shared by
		/// all objects of that type.
		/// </summary>
		private static readonly IValue<Id<CBankCardTerminal>> m_InvalidBankCardTerminalId =
			new DispatcherEditableValue<Id<CBankCardTerminal>>(Id<CBankCardTerminal>.Invalid);



		sealed protected override void InitValues()
		{
				T Param = ParamsValue.GetVal() as T;

				if(Param == null)
				{
					SetBankCardTerminalId(m_InvalidBankCardTerminalId);
					return;
				}

			InitBankCardTerminalId(Param);
		}
	}
}
