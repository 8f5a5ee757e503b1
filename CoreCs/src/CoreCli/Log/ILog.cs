/*
 * Declares a named logger contract: copying it under another name, checking a level, and writing
 * formatted messages.
 */
using System;

namespace CoreCli.Log
{
	public interface ILog
	{
		#region FUNCTIONS

		string GetName();

		ILog Duplicate(String Name);

		ILog DuplicateAdd(String Name);

		IGkLoggerObj GetGkLoggerObj();

		bool IsLevel(TLogLevel Level);

		void Write(TLogLevel Level, String Format, params Object[] Args);

		#endregion // FUNCTIONS
	}
}
