using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.concrete.adapter;
using CoreCs.Units.common.v2.Editor.concrete.adapter;
using CoreCli;

namespace CoreCs.Units.common.v2.Editor.concrete
{
	/// <summary>
	/// Adds no editing logic; every argument goes unchanged to MeasurableEditor, so density changes
	/// follow the same setter, fallback and reporting rules as other measurables. OnExecuted may
	/// stay null, and when given it receives the old value, the new value and the Result, with
	/// either value possibly null.
	/// </summary>
	internal class DensityEditor : MeasurableEditor<IDensity>, IDensityEditor
    {
		#region constructors and destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="DensityEditor"/> class.
		/// </summary>
		/// <param name="Value">The value.</param>
		/// <param name="SetterExecutor">The setter executor.</param>
		/// <param name="DispatcherService">The dispatcher service.</param>
		/// <param name="Log">The log.</param>
		/// <param name="WithFallbackSupport">if set to <c>true</c> [with fallback support].</param>
		/// <param name="OnExecuted">The on executed.</param>
		public DensityEditor(
			IDensity Value,
			IExecutor<MeasureData<IDensity>, Result> SetterExecutor,
			IDispatcherService DispatcherService,
			ILog Log,
			bool WithFallbackSupport,
			System.Action<double?, double?,Result> OnExecuted = null) 
			: base(
			  Value,
			  SetterExecutor,
			  DispatcherService,
			  Log,
			  WithFallbackSupport,
			  OnExecuted)
		{
		}
		#endregion constructors and destructor
	}
}
