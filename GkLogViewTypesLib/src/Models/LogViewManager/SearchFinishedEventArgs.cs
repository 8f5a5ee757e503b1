/*
 * Event arguments for a finished search, holding the record that was passed to the constructor.
 */
using System;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public class SearchFinishedEventArgs : EventArgs
	{
		public SearchFinishedEventArgs(IRecord LogRecord)
		{
			this.LogRecord = LogRecord;
		}
	    
	    public IRecord LogRecord { get; private set; }
	}
}
