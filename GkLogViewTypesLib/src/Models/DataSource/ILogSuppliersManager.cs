/*
 * Holds an observable collection of log suppliers, adds one per file path, exposes a total record
 * count, raises events for added records and sourcers, and can restart, cancel or clear.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;

namespace GkLogViewTypesLib.Models.DataSource
{
	public interface ILogSuppliersManager: IDisposable
	{
		ObservableCollection<ILogSupplier> LogSuppliers { get; }
		IValue<uint> TotalRecordsCount { get; }

		event EventHandler<NewLogRecordsArgs> LogRecordsAdded;
		event EventHandler<NewSourcersArgs> SourcersAdded;

		ILogSupplier AddSupplier( string LogFilePath );
		void RestartRecordsReading();
		void CancelRecordsReading();
		void Clear();
	}
}
