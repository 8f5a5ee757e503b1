/*
 * Default limit strategy that each measurable editor creates for itself. When the editor's current
 * value already exceeds its Max, it only stops an edit that would push the value even higher;
 * every other case is allowed here.
 */
using CoreCli;

using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.MinMaxStrategy;

using CoreCs.Values.common.ValueEditor;

using Catel;

namespace CoreCs.Units.common.v2.Editor.MinMaxStrategy {
	/// <summary>
	/// デフォルト制限値ストラテジクラス
	/// </summary>
	class DefaultMeasurableEditorMinMaxStrategy : IMeasurableEditorMixMaxStrategy {
		private readonly IMeasurableEditorMinMaxStrategySetter m_Editor;
		private readonly IValueEditor<double?> m_EditorValue;
		private readonly ILimitable m_EditorLimitable;
		
		#region Constructor
		#region デフォルトコンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		/// <param name="Editor">エディタ</param>
		public DefaultMeasurableEditorMinMaxStrategy(IMeasurableEditorMinMaxStrategySetter Editor) {
			
			Argument.IsNotNull("Editor", Editor);
			
			this.m_Editor = Editor;
			// The editor must also implement IValueEditor<double?> and ILimitable, because
			// CanExecute uses both casts once NewValue and Max are set.
			this.m_EditorValue = this.m_Editor as IValueEditor<double?>;
			this.m_EditorLimitable = this.m_Editor as ILimitable;
		}
		#endregion
		#endregion
		#region IMeasurableEditorMixMaxStrategy
		/// <summary>
		/// デフォルト制限値ストラテジ判定メソッド
		/// </summary>
		/// <param name="NewValue">代入値</param>
		/// <returns>判定OKならResult.ResultOk、NGならResult.ResultNgMaxLimit</returns>
		public CoreCli.Result CanExecute(double? NewValue) {
			
			if(NewValue != null){
			
				double? MaxLimit = this.m_EditorLimitable.Max;
				
				if(MaxLimit != null){
					
					var CurrentValue = this.m_EditorValue.Value;
					
					if(CurrentValue != null){ // 現在の入力値がNULLの場合は判定しない
						// Example with Max 100: current 120 and new 130 gives ResultNgMaxLimit;
						// new 110 is allowed although it is still above 100; current 80 and new
						// 150 passes this check.
						if(CurrentValue.Value > this.m_EditorLimitable.Max.Value){ // 現在の入力値が最大値超過の場合は、新しく入力された値が現在の入力値よりも小さければ代入を許可する。
							
							if(NewValue.Value > CurrentValue.Value){			// 新しく入力された値が現在の入力値よりも大きい場合
								return ResCode.ResultNgMaxLimit;
							}
						}
					}
					
				}
				
			}
			
			// A null NewValue, an unset Max or a null current value all end here with ResultOk.
			return ResCode.ResultOk;
		}
		#endregion
	}
}
