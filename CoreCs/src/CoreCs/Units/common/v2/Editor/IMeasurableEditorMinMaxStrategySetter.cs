/*
 * Internal hook through which a measurable editor is given its min/max strategy.
 */
namespace CoreCs.Units.common.v2.Editor;

using CoreCs.Units.common.v2.Editor.MinMaxStrategy;

internal interface IMeasurableEditorMinMaxStrategySetter {
  void SetMinMaxStrategy(IMeasurableEditorMixMaxStrategy Strategy);
}
