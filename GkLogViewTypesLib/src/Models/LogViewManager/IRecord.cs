/*
 * Declares one log entry, with its supplier id, number, level, sourcer, time and message, and
 * makes records comparable so they can be ordered.
 */
using System;

using CoreCli.Log;

using CoreCs.BaseTypes;

using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface IRecord : IComparable<IRecord>
	{
		Id<CLogSupplier> LogSupplierId {get;}
		uint			 Number {get; }
		TLogLevel		 Level {get;	}
		ISourcer		 Sourcer  {get; }
		DateTime		 Time {get;}
		string			 Message {get;}
	}
}
