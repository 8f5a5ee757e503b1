using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.Params;

namespace ObraLix.Models.Configuration.BillAcceptor.factories
{
	/// <inheritdoc />
	public interface IParamsFactory
	{
		/// <summary>
		/// Метод создает конкретную реализацию <see cref="IParams"/> реализацию
		/// на основании <see cref="TBillAcceptorProtocols"/>.
		/// </summary>
		/// <param name="BillAcceptorProtocol"> Протокол купюроприемника для создания реализации.</param>
		/// <param name="Id">Идентификатор купюроприемника который лежит в <see cref="IBillAcceptor.Id"/>.</param>
		/// <param name="GkBillAcceptorConfigurator"> Конфигуратор купюроприемника.</param>
		/// <returns> Реализация <see cref="IParams"/>.</returns>
		IParams Create(TBillAcceptorProtocols BillAcceptorProtocol, Id<CBillAcceptor> Id,
					   IGkBillAcceptorConfigurator GkBillAcceptorConfigurator);
	}
}
