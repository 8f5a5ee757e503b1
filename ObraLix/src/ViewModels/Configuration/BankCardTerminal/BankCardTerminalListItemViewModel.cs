using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal
{
	/// <summary>
	///   Модель представления элемента списка банковских согласующих устройств
	/// </summary>
	public class BankCardTerminalListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<IBankCardTerminal, CBankCardTerminal>
	{
		#region Ctor

		/// <summary>
		///   Создание контроллера
		/// </summary>
		/// <param name="BankCardTerminal">Контекст модели банковского согласующего устройства</param>
		/// <param name="ModuleConfigurator">Контекст модулей</param>
		/// <param name="GkCommandFactory">Фабрика команд</param>
		public BankCardTerminalListItemViewModel(IConfiguratorModelContext<IBankCardTerminal, CBankCardTerminal> BankCardTerminal, IModuleConfigurator ModuleConfigurator,
			IGkCommandFactory GkCommandFactory)
			: base(BankCardTerminal, GkCommandFactory, BankCardTerminal.Model.ModuleId, ModuleConfigurator, false) {
		}
		#endregion
		#region CommandProperties

		/// <summary>
		///   Идентификатор модели
		/// </summary>
		public Id<CBankCardTerminal> Id
		{
			get { return Item.Id; }
		}

		/// <summary>
		///   Протокол обмена с банковским терминалом
		/// </summary>
		public IValue<TBankCardTerminalProtocols?> Protocol
		{
			get { return Item.Protocol; }
		}

		/// <summary>
		///   Номер Банковского согласующего устройства
		/// </summary>
		public IValue<Num<CBankCardTerminal>> Num
		{
			get { return Item.Num; }
		}

		/// <summary>
		///   Комментарий пользователя
		/// </summary>
		public IValue<string> UserComment
		{
			get { return Item.UserComment; }
		}
		#endregion
	}
}
