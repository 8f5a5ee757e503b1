/*
 * Internal strategy that checks a proposed nullable value and returns a Result.
 */
namespace CoreCs.Units.common.v2.Editor.MinMaxStrategy;

using CoreCli;

internal interface IMeasurableEditorMixMaxStrategy {
  Result CanExecute(double? NewValue);
}
