/*
 * Replacement limit strategy that refuses any value above a fixed maximum, regardless of the
 * editor's current value or its own Max.
 */
using CoreCli;

using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.MinMaxStrategy;

namespace CoreCs.Units.common.v2.Editor.MinMaxStrategy {
	/// <summary>
	/// 最大値超過不可ストラテジクラス
	/// </summary>
	public class NoExeedLimitStrategy : IMeasurableEditorMixMaxStrategy {
		private readonly double m_MaxValue;
		
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		/// <param name="MaxValue">最大値</param>
		public NoExeedLimitStrategy(double MaxValue) {
			this.m_MaxValue = MaxValue;
		}
		
		/// <summary>
		/// 代入判定メソッド
		/// </summary>
		/// <param name="NewValue">代入値</param>
		/// <returns>判定OKならResult.ResultOk、NGならResult.ResultNgMaxLimit</returns>
		public CoreCli.Result CanExecute(double? NewValue) {
		
			// The comparison is strict: with a maximum of 100, 100 passes, 100.5 gives
			// ResultNgMaxLimit, and null passes.
			return (NewValue != null) && (NewValue.Value > this.m_MaxValue) ?
				ResCode.ResultNgMaxLimit :
				ResCode.ResultOk;
		}
	}
}
