/*
 * Looks up filter data by a supplier id and sourcer id pair, enumerates all filter data, and
 * resets their counters.
 */
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;
using System.Collections.Generic;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface IFilterDataStorage
	{
		IFilterData FindFilterData( Id<CLogSupplier> LogSupplierId, Id<CSourcer> SourcerId );

		IEnumerable<IFilterData> GetFilterData();
		void ResetCounters();
	}
}
