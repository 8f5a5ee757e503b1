/*
 * Forces two full collection and finalization rounds, so objects freed by first-round finalizers
 * are reclaimed in the second round.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace CoreCs.Sys
{
    [ExcludeFromCodeCoverage]
    public static class GarbageCollector
    {
        public static void CollectAndFinalizeAll()
        {
            GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			GC.WaitForPendingFinalizers();
        }
    }
}
