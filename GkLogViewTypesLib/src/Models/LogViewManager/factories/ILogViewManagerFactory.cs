using CoreCli.Log;

using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager.factories
{
	//---------------------------------------------------------- ILogViewManagerFactory --------------------------------
	public interface ILogViewManagerFactory
	{
		// Создает и инициализируется ILogViewManager - класс с которым работает ViewModel и соответственно через него осуществляются все требуемые операции с просмотром логов
		// Принимает 
		//      ILogSuppliersManager, - из которого строятся источники логов
		//		ILog - интерфейс для фиксирования логов, можно заменить на необходимый тип фиксации
		// Возвращаемые значения: 
		//		ILogViewManager - сконфигурированный класс обслуживающий логи
		ILogViewManager Create( ILogSuppliersManager LogSuppliersManager, ILog Log );


	}
}
