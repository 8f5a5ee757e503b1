/*
 * Creates named loggers that pass level checks and formatted messages to an IGkLoggerObj, and adds
 * extension methods that tie each severity to IsLevel or Write with a fixed TLogLevel. SkeletalLog
 * holds only a name and that logger. Its duplicates share the same logger, so only the name
 * differs between them.
 */
using System;

namespace CoreCli.Log {
	public static class Logs {
		public static ILog Create( string Name, IGkLoggerObj Logger )
		{
			return new SkeletalLog( Name, Logger );
		}

		/// <summary>
		/// Builds a new CLogCli from the log's name and logger each time it is called.
		/// </summary>
		public static IGkLog ToGkLog( this ILog Log )
		{
			return new CLogCli( Log.GetName(), Log.GetGkLoggerObj() );
		}

		public static bool IsDebug( this ILog Log )
		{
			return Log.IsLevel( TLogLevel.LL_DEBUG );
		}

		public static bool IsTrace( this ILog Log )
		{
			return Log.IsLevel( TLogLevel.LL_TRACE );
		}

		public static bool IsInfo( this ILog Log )
		{
			return Log.IsLevel( TLogLevel.LL_INFO );
		}

		public static bool IsWarning( this ILog Log )
		{
			return Log.IsLevel( TLogLevel.LL_WARNING );
		}

		public static bool IsError( this ILog Log )
		{
			return Log.IsLevel( TLogLevel.LL_ERROR );
		}

		public static bool IsFatal( this ILog Log )
		{
			return Log.IsLevel( TLogLevel.LL_FATAL );
		}

		/// <summary>
		/// Each writer only picks the level. Filtering and formatting are left to the ILog's own
		/// Write.
		/// </summary>
		public static void Debug( this ILog Log, string Format, params object[] Args )
		{
			Log.Write( TLogLevel.LL_DEBUG, Format, Args );
		}

		public static void Trace( this ILog Log, string Format, params object[] Args )
		{
			Log.Write( TLogLevel.LL_TRACE, Format, Args );
		}

		public static void Info( this ILog Log, string Format, params object[] Args )
		{
			Log.Write( TLogLevel.LL_INFO, Format, Args );
		}

		public static void Warning( this ILog Log, string Format, params object[] Args )
		{
			Log.Write( TLogLevel.LL_WARNING, Format, Args );
		}

		public static void Error( this ILog Log, string Format, params object[] Args )
		{
			Log.Write( TLogLevel.LL_ERROR, Format, Args );
		}

		public static void Fatal( this ILog Log, string Format, params object[] Args )
		{
			Log.Write( TLogLevel.LL_FATAL, Format, Args );
		}

		public class SkeletalLog : ILog {
			private readonly string m_Name;
			private readonly IGkLoggerObj m_Logger;

			// Logs ONLY for create
			protected internal SkeletalLog( string Name, IGkLoggerObj Logger )
			{
				m_Name = Name;
				m_Logger = Logger;
			}

			public string GetName()
			{
				return m_Name;
			}

			public bool IsLevel( TLogLevel Level )
			{
				return m_Logger.IsLevel( Level );
			}

			public void Write( TLogLevel Level, string Format, params object[] Args )
			{
				// Checking the level first means a disabled level never formats its arguments and
				// never calls OnWrite.
				if( !IsLevel( Level ) )
					return;
				// The message is formatted first, then OnWrite can rewrite the text, then the
				// result is passed on with this log's name.
				m_Logger.Write( Level, m_Name, OnWrite( FormatMessage( Format, Args ) ) );
			}

			public ILog Duplicate( string Name )
			{
				return new SkeletalLog( Name, m_Logger );
			}

			public ILog DuplicateAdd( string Name )
			{
				// Appends a dotted segment: "App" with "Net" gives "App.Net", on the same logger.
				return new SkeletalLog( m_Name + "." + Name, m_Logger );
			}

			public IGkLoggerObj GetGkLoggerObj()
			{
				return m_Logger;
			}

			/// <summary>
			/// Subclasses can override this hook; the base version returns the formatted message
			/// unchanged.
			/// </summary>
			protected virtual string OnWrite( string Message )
			{
				return Message;
			}

			private string FormatMessage( string Format, params object[] Args )
			{
				return Format.TryFormat( Args );
			}
		}
	}
}
