/*
 * Event arguments carrying a new record count, set once in the constructor and read-only to
 * outside code.
 */
using System;

namespace GkLogViewTypesLib.DataLayer.v2
{
	public class RecordsCountChangedArgs : EventArgs
	{
		public RecordsCountChangedArgs(ulong NewCount) : base()
		{
			this.NewCount = NewCount;
		}

		public ulong NewCount { get; private set; }
	}
}
