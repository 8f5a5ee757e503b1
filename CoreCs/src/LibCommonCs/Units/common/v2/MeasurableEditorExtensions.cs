/*
 * Same operation as the double-measurable extension, but for IMeasurableEditor: it installs a
 * NoExeedLimitStrategy at MaxValue when the editor accepts a strategy.
 */
using Catel;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.MinMaxStrategy;
using CoreCs.Values.common.ValueEditor;

namespace LibCommonCs.Units.common.v2 {
	public static class MeasurableEditorExtensions {
		public static T SetMinMaxStrategyNotExeedMaxLimit<T>(this T MeasurableEditor, double MaxValue)
			where T : IMeasurableEditor {
            IMeasurableEditorMinMaxStrategySetter MeasEdtMinMaxStrSetter = MeasurableEditor as IMeasurableEditorMinMaxStrategySetter;
			
			// Without the setter interface nothing changes, and the editor is still returned so
			// calls can chain.
			if(MeasEdtMinMaxStrSetter != null){
				var MinMaxStrategy = new NoExeedLimitStrategy(MaxValue);
				
				MeasEdtMinMaxStrSetter.SetMinMaxStrategy(MinMaxStrategy);
			}
			
			return MeasurableEditor;
		}
	}
}
