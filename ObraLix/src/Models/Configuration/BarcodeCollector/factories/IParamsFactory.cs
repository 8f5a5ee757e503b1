using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.BarcodeCollector;
using ObraLix.Models.Configuration.BarcodeCollector.Params;

namespace ObraLix.Models.Configuration.BarcodeCollector.factories
{
	/// <inheritdoc />
	public interface IParamsFactory
	{
		/// <summary>
		/// Метод создает конкретную реализацию <see cref="IParams"/> реализацию
		/// на основании <see cref="TBarcodeCollectorProtocols"/>.
		/// </summary>
		/// <param name="Protocol"> Протокол сканера штрихкодов для создания реализации.</param>
		/// <param name="Id"> Идентификатор сканера штрихкодов который лежит в <see cref="IBarcodeCollector.Id"/>.</param>
		/// <param name="Configurator"> Конфигуратор сканера штрихкодов.</param>
		/// <returns> Реализация <see cref="IParams"/>.</returns>
		IParams Create(TBarcodeCollectorProtocols Protocol, Id<CBarcodeCollector> Id,
					   IGkBarcodeCollectorConfigurator Configurator);
	}
}
