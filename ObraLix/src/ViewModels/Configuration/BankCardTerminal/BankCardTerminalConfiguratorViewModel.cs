using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Screens.Configuration.BankCardTerminal;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using LibCommonCs.Helpers;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal
{
	/// <summary>
	///   Модель представления для списка банковских терминалов 
	/// </summary>
	public class BankCardTerminalConfiguratorViewModel : ItemsConfiguratorViewModel<IBankCardTerminal, CBankCardTerminal>
	{
		#region Ctor

		/// <summary>
		///   CTOR
		/// </summary>
		/// <param name="Screen">Экран банковских согласующих устройств</param>
		/// <param name="GasKitNavigation">Контроллер навигации по экранам и окнам</param>
		/// <param name="GkCommandFactory">Фабрика команд</param>
		/// <param name="DispatcherService">Сервис доступа к диспетчеру</param>
		public BankCardTerminalConfiguratorViewModel(IBankCardTerminalConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory,
			IDispatcherService DispatcherService)
			: base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService) {
		}
		#endregion
	}
}
