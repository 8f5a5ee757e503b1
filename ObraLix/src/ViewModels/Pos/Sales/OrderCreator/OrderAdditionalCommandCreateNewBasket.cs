/*
 * Wraps a command that takes a pump id as an additional command. Running it raises the invoked
 * notification first, then runs the wrapped command with the pump id stored at construction, and
 * returns Ok.
 */
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
	/// <summary>
	/// Класс, реализующий команду создания новой корзины.
	/// Вызывается по нажатию на "0".
	/// </summary>
	public sealed class OrderAdditionalCommandCreateNewBasket : OrderAdditionalCommandBase
	{
		private readonly ICommand<Id<CPump>> m_RealCommand;
		private readonly Id<CPump> m_PumpId;

		public OrderAdditionalCommandCreateNewBasket(ICommand<Id<CPump>> RealCommand, Id<CPump> PumpId, bool BindHotkeyHint, IGkCommandFactory GkCommandFactory)
			: base(BindHotkeyHint)
		{
			m_RealCommand = RealCommand;
			m_PumpId = PumpId;

			RegisterCommand(Command = GkCommandFactory
				.CreateCommand(OnExecute, "DoCreateNewBasketCommand")
				.Build());
		}

		private Result OnExecute()
		{
			// Для показа попапа.
			RaiseInvoked();

			// The wrapped command's outcome is not inspected, so OnExecute reports Ok whatever it
			// does.
			m_RealCommand.Execute(m_PumpId);

			return Result.Ok;
		}
	}
}
