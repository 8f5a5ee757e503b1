/*
 * Concrete editor for IUnknown values, built on DoubleMeasurableEditor<IUnknown>. The constructor
 * only forwards its arguments, so validation, the min/max strategy and range messages come from
 * the base class.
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

namespace LibCommonCs.Units.common.v2.Editor.concrete {

	using Catel.Linq;

	using CoreCs.Tools.String;

	class UnknownEditor : DoubleMeasurableEditor<IUnknown>, IUnknownEditor {
		public UnknownEditor(
			IUnknown Value, 
			IExecutor<MeasureData<IUnknown>, Result> SetterExecutor,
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
