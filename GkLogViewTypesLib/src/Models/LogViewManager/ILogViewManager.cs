/*
 * Top-level contract for the log view, combining the sourcer provider, search, filter settings and
 * disposal. It exposes total, read and visible record counts as IValue, the observable lists of
 * shown records and suppliers, the selected record, the sourcer templates and the filter data
 * storage. Callers can add a supplier by file path, clear everything, select a record, and restart
 * or cancel reading.
 */
using CoreCli;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;
using System;
using System.Collections.ObjectModel;
namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface ILogViewManager : ISourcersProvider, ILogSearch, ILogFilterSettings, IDisposable
	{
		IValue<uint> TotalRecordsCount { get; }
		IValue<uint> ReadedRecordsCount { get; }
		IValue<uint> VisibleRecordsCount { get; }
		IValue<IRecord> SelectedLogRecord { get; }

		ObservableCollection<IRecord> Records { get; }

		ObservableCollection<ILogSupplier> LogSuppliers { get; }

		ISourcersTemplatesManager SourcersTemplates { get; }
		ISourcersTemplatesStorage SourcersTemplatesStorage { get; }

		IFilterDataStorage FilterDataStorage { get; }

		ILogSupplier AddSupplier( string LogFilePath );

		void Clear();

		void SetSelectedLogRecord( IRecord LogRecord );

		void RestartRecordsReading();
		void CancelRecordsReading();
	}
}
