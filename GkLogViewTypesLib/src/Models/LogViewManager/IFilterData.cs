using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface IFilterData
	{
		ISourcer Sourcer { get; }

		IValue<long> TotalRecordsCount { get; }

		// совокупное количество записей, которые соответствуют заданным фильтрам
		IValue<long> VisibleRecordsCount { get; }
	}
}
