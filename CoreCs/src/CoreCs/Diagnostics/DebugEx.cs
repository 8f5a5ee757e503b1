/*
 * Debug-only assertion helpers that report a failure as two warnings, the message and the current
 * stack trace, instead of throwing. Every public check carries Conditional("DEBUG"), so calls
 * vanish from callers compiled without DEBUG. SetMainThread must run first. Until then the logs
 * are null, failures are silently dropped, and thread checks pass because no main thread is known.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Catel;
using CoreCli.Log;
using Environment = System.Environment;

namespace CoreCs.Diagnostics {
	[ExcludeFromCodeCoverage]
	public static class DebugEx {
		/// <summary>
		/// Recorded by SetMainThread. The thread assertions compare the calling thread against it
		/// by reference.
		/// </summary>
		private static Thread m_MainThread;
		/// <summary>
		/// Set by IgnoreThreadCheck and never cleared in this class, so once set, thread assertions
		/// stay off for the rest of the process.
		/// </summary>
		private static bool m_IgnoreThreadCheck;
		private static ILog m_AssertLog;
		private static ILog m_FailLog;
		private static ILog m_MainThreadLog;
		private static ILog m_NotMainThreadLog;

		[Conditional( "DEBUG" )]
		public static void AssertIsNull( params object[] Objects )
		{
			// Logs once per offending argument, so several non-null objects produce several
			// warning pairs.
			foreach( var o in Objects )
				if( o != null )
					LogMessageWithStackTrace( m_AssertLog, "One of objects is not null" );
		}

		[Conditional( "DEBUG" )]
		public static void AssertIsNotNull( params object[] Objects )
		{
			foreach( var o in Objects )
				if( o == null )
					LogMessageWithStackTrace( m_AssertLog, "One of objects is null" );
		}

		[Conditional( "DEBUG" )]
		public static void Assert( bool Condition, string Format, params object[] Params )
		{
			if( Condition )
				return;
			// Formatting happens only on failure. TryFormat turns a bad format into a marker
			// string instead of an exception.
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_AssertLog, m );
		}

		[Conditional( "DEBUG" )]
		public static void Fail( string Format, params object[] Params )
		{
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_FailLog, m );
		}

		[Conditional( "DEBUG" )]
		public static void AssertMainThread()
		{
			if( m_IgnoreThreadCheck )
				return;
		}

		[Conditional( "DEBUG" )]
		public static void AssertMainThread( string Format, params object[] Params )
		{
			if( m_IgnoreThreadCheck )
				return;
			if( m_MainThread == null )
				return;
			if( Thread.CurrentThread == m_MainThread )
				return;
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_MainThreadLog, m );
		}

		[Conditional( "DEBUG" )]
		public static void AssertNotMainThread()
		{
			if( m_IgnoreThreadCheck )
				return;
		}

		[Conditional( "DEBUG" )]
		public static void AssertNotMainThread( string Format, params object[] Params )
		{
			if( m_IgnoreThreadCheck )
				return;
			if( m_MainThread == null )
				return;
			if( Thread.CurrentThread != m_MainThread )
				return;
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_NotMainThreadLog, m );
		}

		[Conditional( "DEBUG" )]
		public static void AssertAnyThread() {}

		[Conditional( "DEBUG" )]
		public static void WriteLine( string Format, params object[] Objects ) {}

		[Conditional( "DEBUG" )]
		public static void WriteLine( string Text ) {}

		public static void SetMainThread( Thread MainThread, ILog Log )
		{
			Argument.IsNotNull( "MainThread", MainThread );
			Argument.IsNotNull( "Log", Log );
			// Each kind of check writes to its own log, obtained through DuplicateAdd with the
			// kind's name.
			m_AssertLog = Log.DuplicateAdd( "Assert" );
			m_FailLog = Log.DuplicateAdd( "Fail" );
			m_MainThreadLog = Log.DuplicateAdd( "MainThread" );
			m_NotMainThreadLog = Log.DuplicateAdd( "NotMainThread" );
			m_MainThread = MainThread;
		}

		public static void IgnoreThreadCheck()
		{
			m_IgnoreThreadCheck = true;
		}

		private static void LogMessageWithStackTrace( ILog Log, string Message )
		{
			// Null until SetMainThread runs, and returning here is what makes assertions made
			// before that call harmless.
			if( Log == null )
				return;
			Log.Warning( Message );
			Log.Warning( Environment.StackTrace );
		}
	}
}
