/*
 * Event arguments for sourcers that have been read, holding the list passed to the constructor;
 * the list is stored as given, not copied.
 */
using GkLogViewTypesLib.Models.DataSource;
using System;
using System.Collections.Generic;
namespace GkLogViewTypesLib.Models.DataSource
{
	public class SourcersReadedEventArgs: EventArgs
	{
		public SourcersReadedEventArgs(IList<ILogSourcer> Sourcers) : base()
		{
			this.Sourcers = Sourcers;
		}

		public IList<ILogSourcer> Sourcers { get; private set; }
	}
}
