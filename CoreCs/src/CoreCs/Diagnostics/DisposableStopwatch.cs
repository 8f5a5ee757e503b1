/*
 * Times the body of a using block: the constructor starts the stopwatch, and Dispose stops it and
 * hands the elapsed time to the callback.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CoreCs.Diagnostics {
	[ExcludeFromCodeCoverage]
	public class DisposableStopwatch : IDisposable {
		private readonly Stopwatch m_StopWatch;
		private readonly Action<TimeSpan> m_Action;

		public DisposableStopwatch( Action<TimeSpan> Action )
		{
			m_Action = Action;
			m_StopWatch = Stopwatch.StartNew();
		}

		public void Dispose()
		{
			m_StopWatch.Stop();
			m_Action( m_StopWatch.Elapsed );
		}
	}
}
