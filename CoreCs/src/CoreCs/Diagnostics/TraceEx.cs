/*
 * Uses the same reporting scheme as DebugEx, but without Conditional attributes, so these checks
 * stay active in release builds. A failed check writes its message and the stack trace as warnings
 * to the logs that SetMainThread installs. Before that call, failures are dropped and thread
 * checks pass. The parameterless thread assertions forward to the formatted overloads with a fixed
 * message.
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
	public static class TraceEx {
		private static Thread m_MainThread;
		/// <summary>
		/// Once set, nothing in this class resets it.
		/// </summary>
		private static bool m_IgnoreThreadCheck;
		private static ILog m_AssertLog;
		private static ILog m_FailLog;
		private static ILog m_MainThreadLog;
		private static ILog m_NotMainThreadLog;

		public static void Assert( bool Condition, string Format, params object[] Params )
		{
			if( Condition )
				return;
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_AssertLog, m );
		}

		public static void Fail( string Format, params object[] Params )
		{
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_FailLog, m );
		}

		public static void AssertMainThread()
		{
			if( m_IgnoreThreadCheck )
				return;
			AssertMainThread( "Requires Main thread." );
		}

		public static void AssertMainThread( string Format, params object[] Params )
		{
			if( m_IgnoreThreadCheck )
				return;
			// With no main thread recorded there is nothing to compare against, so the check
			// passes.
			if( m_MainThread == null )
				return;
			if( Thread.CurrentThread == m_MainThread )
				return;
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_MainThreadLog, m );
		}

		public static void AssertNotMainThread()
		{
			if( m_IgnoreThreadCheck )
				return;
			AssertNotMainThread( "Requires non-Main thread." );
		}

		public static void AssertNotMainThread( string Format, params object[] Params )
		{
			if( m_IgnoreThreadCheck )
				return;
			if( m_MainThread == null )
				return;
			// Only a call made on the recorded main thread fails here; every other thread passes.
			if( Thread.CurrentThread != m_MainThread )
				return;
			var m = Format.TryFormat( Params );
			LogMessageWithStackTrace( m_NotMainThreadLog, m );
		}

		public static void AssertAnyThread() {}

		public static void WriteLine( string Format, params object[] Objects )
		{
			// Formats through TryFormat, so a malformed format never throws out of a trace call.
			WriteLine( Format.TryFormat( Objects ) );
		}

		public static void WriteLine( string Text ) {}

		public static void SetMainThread( Thread MainThread, ILog Log )
		{
			Argument.IsNotNull( "MainThread", MainThread );
			Argument.IsNotNull( "Log", Log );
			m_AssertLog = Log.DuplicateAdd( "Assert" );
			m_FailLog = Log.DuplicateAdd( "Fail" );
			m_MainThreadLog = Log.DuplicateAdd( "MainThread" );
			m_NotMainThreadLog = Log.DuplicateAdd( "NotMainThread" );
			m_MainThread = MainThread;
		}

		/// <summary>
		/// Internal here, unlike in DebugEx, so only code in this assembly or its friend assemblies
		/// can switch thread checks off.
		/// </summary>
		internal static void IgnoreThreadCheck()
		{
			m_IgnoreThreadCheck = true;
		}

		private static void LogMessageWithStackTrace( ILog Log, string Message )
		{
			if( Log == null )
				return;
			// ReSharper disable LogMessageInterpolation
			Log.Warning( Message );
			Log.Warning( Environment.StackTrace );
			// ReSharper restore LogMessageInterpolation
		}
	}
}
