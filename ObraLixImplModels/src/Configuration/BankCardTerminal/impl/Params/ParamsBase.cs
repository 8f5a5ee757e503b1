using System;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	/// <summary>
	/// Базовый класс параметров банковских терминалов.
	/// </summary>
	public abstract class ParamsBase : ObraLixImpl.Models.Common.impl.UpdatableModel<CBankCardTerminal, IGkBankCardTerminalConfigurator>, IParams
	{
		#region Конструкторы

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="BankCardTerminalId"> id модуля. </param>
		/// <param name="GkBankCardTerminalConfigurator">Конфигуратор модуля банковских карт.</param>
		/// <exception cref="ArgumentNullException"> Аргумент
		/// <paramref name="BankCardTerminalId" /> равен null. </exception>
		public ParamsBase(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
			: base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_GkBankCardTerminalConfigurator = GkBankCardTerminalConfigurator;
		}
		#endregion
		#region Реализация паттерна <Шаблонный метод>

		/// <summary>
		/// Непосредственно выполняет обновления конкретной модели.
		/// </summary>
		/// <param name="ItemSource"></param>
		protected override void UpdateImpl(IGkBankCardTerminalConfigurator ItemSource)
		{
			IGkBankCardTerminal idObject = ItemSource.FetchItem(Id) as IGkBankCardTerminal;
			if (idObject == null)
				return;
			UpdateBankCardTerminalParams(idObject);
		}

		/// <summary>
		/// Непосредственно обновляет параметры конкретного модуля.
		/// </summary>
		/// <param name="GkBankCardTerminal">Конкретный модуль.</param>
		protected abstract void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal);
		#endregion

		#region Поля

		/// <summary>
		/// Конфигуратор модуля банковских карт.
		/// </summary>
		protected readonly IGkBankCardTerminalConfigurator m_GkBankCardTerminalConfigurator;
		#endregion
	}
}
