/*
 * Concrete editor for ICubicMeter values. Its constructor forwards every argument unchanged to
 * MeasurableEditor<ICubicMeter>, so validation, the min/max strategy, range messages and
 * formatting all come from the base class.
 */
using System;

using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;

using CoreCs.Values.common.ValueEditor;


namespace CoreCs.Units.common.v2.Editor.concrete {

	using Catel.Linq;

	using CoreCs.Units.common.v2.concrete;
	using CoreCs.Tools.String;

	class CubicMeterEditor : MeasurableEditor<ICubicMeter>, ICubicMeterEditor {
		public CubicMeterEditor(
			ICubicMeter Value, 
			IExecutor<MeasureData<ICubicMeter>, Result> SetterExecutor,
			IDispatcherService DispatcherService,
			ILog Log,
			bool WithFallbackSupport,
			Action<double?, double?, Result> OnExecuted = null
			) :
		base(
			Value, 
			SetterExecutor,
			DispatcherService,
			Log,
			WithFallbackSupport,
			OnExecuted
			) {
		}
	}
}
