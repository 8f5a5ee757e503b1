/*
 * Trace listener that breaks into an attached debugger when an assertion fails, otherwise falling
 * back to the default Fail behaviour.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CoreCs.Diagnostics {
	[ExcludeFromCodeCoverage]
	public class BreakOnFailListener : DefaultTraceListener {
		public override void Fail( string Message, string DetailMessage )
		{
			if( Debugger.IsAttached ) {
				Debugger.Break();
				return;
			}
			base.Fail( Message, DetailMessage );
		}
	}
}
