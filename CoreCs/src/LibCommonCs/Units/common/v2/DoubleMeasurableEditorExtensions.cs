/*
 * Extension that replaces a double-measurable editor's min/max strategy with a fixed-maximum
 * NoExeedLimitStrategy and returns the same editor for chaining.
 */
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.MinMaxStrategy;

namespace LibCommonCs.Units.common.v2 {
	public static class DoubleMeasurableEditorExtensions {
		public static T SetMinMaxStrategyNotExeedMaxLimit<T>(this T MeasurableEditor, double MaxValue)
			where T : IDoubleMeasurableEditor {
			IMeasurableEditorMinMaxStrategySetter StrategySetter = MeasurableEditor as IMeasurableEditorMinMaxStrategySetter;
			
			// An editor that is not a strategy setter is returned unchanged, without any error.
			if(StrategySetter != null){
				StrategySetter.SetMinMaxStrategy(new NoExeedLimitStrategy(MaxValue));
			}
			
			return MeasurableEditor;
		}
	}
}
