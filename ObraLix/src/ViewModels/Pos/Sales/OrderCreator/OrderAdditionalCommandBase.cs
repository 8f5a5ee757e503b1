using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
	/// <summary>
	/// Класс, реализующий базовую команду добавления заказа.
	/// </summary>
	public class OrderAdditionalCommandBase : AdditionalCommandWrapper
	{
		protected OrderAdditionalCommandBase(bool BindHotkeyHint)
		{
			this.BindHotkeyHint = BindHotkeyHint;
		}

		/// <summary>
		/// Надо ли привязывать хот-кей.
		/// </summary>
		public bool BindHotkeyHint { get; private set; }
	}
}
