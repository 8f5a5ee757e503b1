/*
 * Event arguments holding the list of newly added records, stored by reference as passed in.
 */
using System;
using System.Collections.Generic;
namespace GkLogViewTypesLib.Models.DataSource
{
	public class NewLogRecordsArgs: EventArgs
	{
		public NewLogRecordsArgs( IList<ILogRecord> NewRecords )
			: base()
		{
			this.NewRecords = NewRecords;
		}

		public IList<ILogRecord> NewRecords { get; private set; }
	}
}
