using System;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common.Enums;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLix.Models.Configuration.BankCardTerminal.factories
{
	/// <inheritdoc />
	public interface IParamsFactory
	{
		/// <summary>
		/// Метод создает конкретную реализацию <see cref="IParams"/> реализацию
		/// на основании <see cref="TBankCardTerminalProtocols"/>.
		/// </summary>
		/// <param name="BankCardTerminalProtocol"> Протокол для создания реализации.</param>
		/// <param name="Id"> Идентификатор модуля который лежит в <see cref="IBankCardTerminal.Id"/>.</param>
		/// <param name="GkBankCardTerminalConfigurator"> Конфигуратор кошелька.</param>
		/// <returns> Реализация <see cref="IParams"/>.</returns>
		IParams Create(TBankCardTerminalProtocols BankCardTerminalProtocol, Id<CBankCardTerminal> Id,
					   IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator);
	}

	/// <inheritdoc />
	public interface IDushanbeCityFuelKindBindingFactory
	{
		/// <summary>
		/// Метод создает реализацию <see cref="IDushanbeCityFuel"/> реализацию
		/// </summary>
		/// <param name="BankCardTerminalId"> Идентификатор кошелька который</param>
		/// <param name="Index"> Идентификатор модуля который лежит в <see cref="IBankCardTerminal.Id"/>.</param>
		/// <param Name="GkBankCardTerminalConfigurator"> Конфигуратор кошелька.</param>
		/// <returns> Реализация <see cref="IDushanbeCityFuel"/>.</returns>
		IDushanbeCityFuel Create(Id<CBankCardTerminal> BankCardTerminalId, Num<CDushanbeCityFuel> Index,
								 IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator);
	}
}
