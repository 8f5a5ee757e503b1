/*
 * Wraps an IMeasurable value in an editor for its double? value. It forwards Measure,
 * DefaultDecimalPrecision, Min, Max and ValidationResult from that value, with safe fallbacks when
 * it is null. CanExecute applies a swappable min/max strategy before the base validation. Property
 * changes of the wrapped value are echoed under the editor's names. A failed validation becomes
 * localized text followed by the allowed range, whose bounds are printed according to the value's
 * Measure. Unlike the double-measurable editor, it has no SecondMeasure and converts edits with
 * WithValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Catel;

using CoreCli;
using CoreCli.Log;


using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Tools.String;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.MinMaxStrategy;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using Infralution.Localization.Wpf;
using System.ComponentModel;

namespace CoreCs.Units.common.v2.Editor {
	/// <summary>
	/// 単位種別に紐付いた値のエディタ基底クラス
	/// </summary>
	abstract class MeasurableEditor<TMeasurable> : ValidatableValueEditorBase<double?, MeasureData<TMeasurable>>,
	    IMeasurableEditor, IMeasurableEditorMinMaxStrategySetter
		where TMeasurable  :class, IMeasurable {
		
		/// <summary>
		/// A single shared list for each closed generic type, returned when the editor has no
		/// measurable, so every such editor hands out the same instance.
		/// </summary>
		private static readonly List<Result> m_EmptyErrorList = new List<Result>();
        
        /// <summary>
        /// Set once in the constructor from the same argument that goes to the base class; it may
        /// be null.
        /// </summary>
        private readonly IMeasurable m_Measurable;
        
        #region 制限値ストラテジ
        /// <summary>
        /// Replaced through SetMinMaxStrategy; null is rejected there, so CanExecute can call it
        /// without checking.
        /// </summary>
        private IMeasurableEditorMixMaxStrategy m_MinMaxStrategy;
        #endregion

		#region Constructor
		protected MeasurableEditor(
			IMeasurable Value, 
			IExecutor<MeasureData<TMeasurable>, Result> SetterExecutor,
			IDispatcherService DispatcherService,
			ILog Log,
			bool WithFallbackSupport,
            Action<double?, double?, Result> OnExecuted = null)
			: base(
				Value,
				SetterExecutor, 
				DispatcherService, 
				Log, 
				WithFallbackSupport,
				OnExecuted
			) {

			this.m_Measurable  = Value;
			// The default strategy is given this editor during construction and reads its Value
			// and Max only later, when CanExecute runs.
			this.m_MinMaxStrategy = new DefaultMeasurableEditorMinMaxStrategy(this);
		}
		#endregion
		
		#region IMeasurable
		/// <summary>
		/// Falls back to Measures.Undefined without a measurable; the properties below fall back to
		/// the empty list or to null in the same way.
		/// </summary>
		public Measures Measure {
			get{
				return (m_Measurable != null) ?
					m_Measurable.Measure :
					Measures.Undefined
					;
			}
		}
		
		public IList<Result> ValidationResult {
			get{
				return (m_Measurable != null) ?
					m_Measurable.ValidationResult :
					m_EmptyErrorList
					;
			}
		}
		#endregion
		
		#region ValidationResultUpdated
		/// <summary>
		/// Initialized with an empty delegate so that raising it never needs a null check.
		/// </summary>
		public event EventHandler ValidationResultUpdated = delegate{};
		#endregion
		
		#region IBaseMeasurable
		public int? DefaultDecimalPrecision {
			get {
				return (m_Measurable != null) ?
					m_Measurable.DefaultDecimalPrecision :
					default(int?)
					;
			}
		}
		#endregion
		
		
		#region ILimitable
		public double? Min{
			get{
				
				return (m_Measurable != null)?
					m_Measurable.Min:
					default(double?)
					;
			}
		}
		public double? Max{
			get{
				return (m_Measurable != null)?
					m_Measurable.Max:
					default(double?)
					;
			}
		}
		#endregion
		
		
		#region IMeasurableEditorMinMaxStrategySetter
		/// <summary>
		/// MinMaxStrategyをセットする
		/// </summary>
		/// <param name="Strategy">MinMaxStrategy</param>
		public void SetMinMaxStrategy(IMeasurableEditorMixMaxStrategy Strategy) {
			// Catel's Argument.IsNotNull throws ArgumentNullException when Strategy is null.
			Argument.IsNotNull("Strategy", Strategy);
			

			this.m_MinMaxStrategy = Strategy;
		}
		#endregion
		#region ValidatableValueEditorBase<double?, MeasureData<TMeasurable>>
		#region Overridable
		#region CanExecute
		/// <summary>
		/// 指定した値の代入が可能かを判定する
		/// </summary>
		/// <param name="NewValue">代入値</param>
		/// <returns>戻り値</returns>
		protected override Result CanExecute(double? NewValue){
			
			// The strategy's verdict wins: a Result failing the ! test is returned unchanged and
			// the base check is skipped. With the default strategy, Max 100 and a current value of
			// 120, a new value of 130 is refused here, while 110 continues to base.CanExecute.
			Result MinMaxResult = m_MinMaxStrategy.CanExecute(NewValue);
			
			if(!MinMaxResult){
				return MinMaxResult;
			}
			
			return base.CanExecute(NewValue);

		}
		#endregion
		#region OnValidationResultUpdated
		protected override void OnValidationResultUpdated (object Sender, EventArgs E){
			// The editor's own event fires first, with this as sender and EventArgs.Empty, then
			// the base handler runs with the original arguments.
			this.ValidationResultUpdated(this, EventArgs.Empty);
			
			base.OnValidationResultUpdated(Sender, E);
		}
		#endregion
		#region OnValuePropertyChanged
		protected override void OnValuePropertyChanged (PropertyChangedEventArgs PropertyChangedEventArgs){

			// Measure, DefaultDecimalPrecision, Min and Max are echoed under the same property
			// names; all other names pass only to the base handler, which runs in every case.
			switch(PropertyChangedEventArgs.PropertyName){

			case "Measure":
				this.RaisePropertyChanged("Measure");
				break;
	
            case "DefaultDecimalPrecision":
				this.RaisePropertyChanged("DefaultDecimalPrecision");
				break;
				
			case "Min":
				this.RaisePropertyChanged("Min");
				break;

			case "Max":
				this.RaisePropertyChanged("Max");
				break;
				
			}

			base.OnValuePropertyChanged(PropertyChangedEventArgs);
		}
		#endregion
		#endregion
		#region 値⇔設定パラメタの変換
		protected override MeasureData<TMeasurable> ValueToSetterParam(double? NewValue ){
			// Turns the new value into the MeasureData<TMeasurable> argument type of the
			// SetterExecutor by calling WithValue on the wrapped measurable.
			return this.GetMeasurable().WithValue(NewValue);
		}
		
		protected TMeasurable GetMeasurable(){
			// An explicit cast: a null measurable gives null, and an IMeasurable that is not a
			// TMeasurable throws InvalidCastException.
			return (TMeasurable)this.m_Measurable;
		}
		#endregion
		#region メッセージ変換
		/// <summary>
		/// プロパティエラーデータの実メッセージへの変換
		/// </summary>
		/// <param name="Result">Result</param>
		/// <returns>メッセージ</returns>
		protected override string FormatValidationError(Result Result){


			// A Constructed editor describes its own measurable; a Constructing one uses
			// GetValidatable() instead; every other state uses the base formatting.
			switch(this.GetConstructingState()){
			
			case ConstructingState.Constructed:
				return this.GetDescription(this.GetMeasurable(), Result);
				
			case ConstructingState.Constructing:
				
				// If the as-cast fails, Measurable is null and the description comes back null.
				var Measurable = this.GetValidatable() as IMeasurable;
				
				return this.GetDescription(Measurable, Result);
			}
			
			return base.FormatValidationError(Result);
		}
		#endregion
		#endregion
		#region フォーマットによる単位付きメッセージ変換
		public string GetDescription(IMeasurable Value, Result Res){

			// Extracts the ResCode from the Result and uses the ResCode overload.
			return this.GetDescription(Value, Res.GetValue());
		}

		public string GetDescription(IMeasurable Value, ResCode Res){
			// No measurable means no range can be added, so the result is null.
			if(Value == null){
				return null;
			}

			// 判定OKの場合は、判定値に制限値範囲情報を付加しません
			if(Res == ResCode.ResultOk){ 
				return ResourceEnumConverter.ConvertToString(Res);
			}

			// 判定NGの場合は、判定値に制限値範囲情報を付加する
			string ErrStr = ResourceEnumConverter.ConvertToString(Res);
			
			// 制限値情報文字列の生成
			string RangeInfoText = GetRangeInfoText(Value);
			
			// 制限値情報が取得できない場合は何も付加しない
			if(string.IsNullOrEmpty(RangeInfoText)){
				// Without any limit, the message is just the localized code text.
				return ErrStr;
			}
			
			// 判定値に制限値情報を付加して返す
			return string.Format(
					"{0} ({1})",
					ErrStr,
					RangeInfoText
				);
		}
		private string GetRangeInfoText(IMeasurable Value){

			// Returns null when both bounds are unset. OutOfRange takes min and max as arguments 0
			// and 1, RangeFrom the min alone, and RangeTo the max alone. Example: Min 5 with no
			// Max selects RangeFrom with the formatted 5.
			if(Value.Min == null && Value.Max == null){
				return null;
			}

			if( (Value.Min != null) && (Value.Max != null) ){
				

				// 最低値・最大値の両方が設定されている場合
				var MinMaxMsg = ResourceEnumConverter.ConvertToString(LimitStrings.OutOfRange);
				return string.Format(
						MinMaxMsg,
						this.MinToString(Value),
						this.MaxToString(Value)
					);
			}

			// 最低値だけの場合
			if(Value.Min != null){
				
				var MinMsg = ResourceEnumConverter.ConvertToString(LimitStrings.RangeFrom);

				return string.Format(
						MinMsg,
						this.MinToString(Value)
					);
			}
			
			// 最高値だけの場合
			{
				// Only the Max-only case gets here, since the earlier branches returned for the
				// other three combinations.
				var MaxMsg = ResourceEnumConverter.ConvertToString(LimitStrings.RangeTo);

				return string.Format(
						MaxMsg,
						this.MaxToString(Value)
					);
			}
		}
		
		private string MinToString(IMeasurable Measurable){
			

			// Prints Min with the FormatKind derived from Measure and with
			// DefaultDecimalPrecision; MaxToString does the same for Max, so both bounds look
			// alike.
			return MeasurableFormatHelper.FormatMeasurable(
					Measurable.Min,
					this.GetFormatKind(Measurable.Measure),
					Measurable.DefaultDecimalPrecision
				);
		}
		private string MaxToString(IMeasurable Measurable){
			

			return MeasurableFormatHelper.FormatMeasurable(
					Measurable.Max,
					this.GetFormatKind(Measurable.Measure),
					Measurable.DefaultDecimalPrecision
				);
		}
		
        private MeasurableFormatHelper.FormatKind GetFormatKind(Measures Measure){
        	
        	return MeasurableFormatHelper.GetFormatKind(Measure);
        }

		#endregion
	}
}
