/*
 * Text search contract that starts a search in a given direction and can cancel it, exposes an
 * IsSearching value, and raises events when a search starts and when it finishes.
 */
using System;
using CoreCs.Values.common.Value;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface ILogSearch
	{
		IValue<bool> IsSearching { get; }

		void StartSearch( string TextToSearch, SearchDirections Direction );
		void CancelSearch();

		event EventHandler SearchStarted;
		event EventHandler<SearchFinishedEventArgs> SearchFinished;
	}
}
