/*
 * Records render times per control type and exposes accumulated statistics keyed by type.
 */
using System;
using System.Collections.Generic;
using CoreCs.Tools.Data;

namespace LibCsBaseControls
{
    public interface IPerformanceTracker
    {
        IDictionary<Type, IntValueStatistic> RenderTimes { get; }

        void TraceRenderTime(Type ControlType, double TimeToRender);
    }
}
