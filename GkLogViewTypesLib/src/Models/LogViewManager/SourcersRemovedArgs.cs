/*
 * Event arguments holding the concrete List of removed sourcers, stored by reference as given.
 */
using System;
using System.Collections.Generic;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public class SourcersRemovedArgs: EventArgs
	{
		public List<ISourcer> RemovedSourcers { get; private set; }
		
		public SourcersRemovedArgs(List<ISourcer> RemovedSourcers) : base()
		{
			this.RemovedSourcers = RemovedSourcers;
		}
	}
}
