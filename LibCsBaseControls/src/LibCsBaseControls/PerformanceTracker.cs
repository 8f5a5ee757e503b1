/*
 * Keeps per-control-type render time statistics. The entry for a type is created the first time
 * that type is traced, and each later sample for the type goes into that same entry.
 */
using System;
using System.Collections.Generic;
using CoreCs.Tools.Data;

namespace LibCsBaseControls
{
    public class PerformanceTracker : IPerformanceTracker
	{
		public PerformanceTracker()
		{
			RenderTimes = new Dictionary< Type, IntValueStatistic >();
		}

		public IDictionary< Type, IntValueStatistic > RenderTimes { get; private set; }

		/// <summary>
		/// The time is cast to int, which drops the fraction: 12.9 is logged as 12 and -0.5 as 0.
		/// Both the first and every later sample reach LogValue.
		/// </summary>
		public void TraceRenderTime( Type ControlType, double TimeToRender )
		{
			if ( !RenderTimes.ContainsKey( ControlType ) )
			{
			    var renderTimeStatistic = new IntValueStatistic( 10 );
                RenderTimes.Add( ControlType, renderTimeStatistic);
			    renderTimeStatistic.LogValue((int)TimeToRender);
            }
            else
			{
			    RenderTimes[ControlType].LogValue((int)TimeToRender);
            }
            
		}
	}
}
