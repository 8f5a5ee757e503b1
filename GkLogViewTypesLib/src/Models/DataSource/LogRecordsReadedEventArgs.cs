/*
 * Event arguments for a batch that has been read, holding the record list passed to the
 * constructor; the list is stored as given, not copied.
 */
using GkLogViewTypesLib.Models.DataSource;
using System;
using System.Collections.Generic;

namespace GkLogViewTypesLib.Models.DataSource
{
	public class LogRecordsReadedEventArgs: EventArgs
	{
		public LogRecordsReadedEventArgs( IList<ILogRecord> Records) : base()
		{
			this.Records = Records;
		}

		public IList<ILogRecord> Records { get; private set; }
	}
}
