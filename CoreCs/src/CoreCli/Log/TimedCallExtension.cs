using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using CoreCs.Diagnostics;

namespace CoreCli.Log
{
   public static class TimedCallExtension
   {
      /// <summary>
      /// Times the block it guards (using) and writes the caller and the time it took to the trace
      /// listeners as information.
      /// </summary>
      public static IDisposable InfoTimedCall(this Object Obj, [CallerMemberName] String MethodName = "")
      {
         var typeName = Obj != null ? Obj.GetType().Name : String.Empty;
         return new DisposableStopwatch(Elapsed =>
            Trace.TraceInformation("{0}.{1}() - {2:0.###} ms", typeName, MethodName, Elapsed.TotalMilliseconds));
      }
   }
}
