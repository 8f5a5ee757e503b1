/*
 * Filter settings contract with a date range whose bounds are nullable, plus per-sourcer message
 * text filters kept in an observable collection. Filters can be set at once or deferred, are
 * enabled by default, and can be removed.
 */
using System;
using System.Collections.ObjectModel;
using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface ILogFilterSettings
	{
		ObservableCollection<IMessageTextFilter> MessageTextFilters { get; }

		void SetDateRange( DateTime? DateFrom, DateTime? DateTo );

		void SetMessageFilterDeferred( ISourcer Sourcer, string Pattern, bool Enabled = true );
		void SetMessageFilter( ISourcer Sourcer, string Pattern, bool Enabled = true );
		void RemoveMessageFilter( ISourcer Sourcer );
	}
}
