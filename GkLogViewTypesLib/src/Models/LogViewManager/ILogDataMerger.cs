/*
 * Merges a list of new view records into an existing observable record collection.
 */
using GkLogViewTypesLib.Models.DataSource;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface ILogDataMerger
	{
		void Merge( ObservableCollection<IRecord> Records, IList<IRecord> NewLogRecords );
	}
}
