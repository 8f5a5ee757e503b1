/*
 * Event arguments holding the list of newly added sourcers, stored by reference as passed in.
 */
using System;
using System.Collections.Generic;

namespace GkLogViewTypesLib.Models.DataSource
{
	public class NewSourcersArgs: EventArgs
	{
		public NewSourcersArgs(IList<ILogSourcer> NewSourcers)
			: base()
		{
			this.NewSourcers = NewSourcers;
		}

		public IList<ILogSourcer> NewSourcers { get; private set; }
	}
}
