/*
 * Event arguments holding the list of newly added view sourcers, stored by reference as given.
 */
using System;
using System.Collections.Generic;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public class SourcersAddedArgs : EventArgs
	{
		public SourcersAddedArgs(IList<ISourcer> NewSourcers)
			: base()
		{
			this.NewSourcers = NewSourcers;
		}

		public IList<ISourcer> NewSourcers { get; private set; }
	}
}
