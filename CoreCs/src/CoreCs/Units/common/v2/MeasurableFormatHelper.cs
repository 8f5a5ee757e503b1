/*
 * Chooses how a measured number is printed and leaves the actual text to DoubleFormatHelper.
 * GetFormatKind maps a Measures value to Number or Currency. Every other method switches on that
 * FormatKind and calls the matching Number or Currency routine, returning an empty string for
 * Undefined. The editors use the double?/precision overload to print Min and Max in error
 * messages. The IMeasurable extension covers the whole path: it reads the value and measure, picks
 * the kind and formats with a format string.
 */
using CoreCs.Tools.String;



namespace CoreCs.Units.common.v2 {
	/// <summary>
	/// 単位付き数値文字列の変換を行う静的クラス
	/// </summary>
	public static class MeasurableFormatHelper {
		/// <summary>
		/// 単位付き数値文字列へ変換する拡張メソッド
		/// </summary>
		/// <param name="Measurable">単位付き数値</param>
		/// <param name="Format">数値書式</param>
		/// <returns>単位付き数値文字列</returns>
		public static string FormatMeasurable(this IMeasurable Measurable, string Format){


			// The format is checked before the measurable, so a blank format yields null even for
			// a null measurable. A null measurable or a null Value with a usable format yields an
			// empty string.
			if(string.IsNullOrWhiteSpace(Format)){
				return null;
			}

			if(Measurable == null){
				return "";
			}

			double Value;

			if(Measurable.Value == null){
				return "";
			}
			else{
				Value = Measurable.Value.Value;
			}


			// Example: Value 1234.5 with Measure Yen takes the Currency path, and with Measure
			// Length the Number path; the format string is passed on unchanged.
			var FormatKind = GetFormatKind(Measurable.Measure);

			return FormatMeasurable(
					Value, 
					FormatKind, 
					Format
				);
		}

		/// <summary>
		/// Undefined is the first member, so default(FormatKind) is Undefined, which every method
		/// here prints as an empty string.
		/// </summary>
		public enum FormatKind {
			Undefined,

			Number,
			
			Currency
		}

		/// <summary>
		/// 計測単位より、小数点印字、カンマ区切り印字を行うかを判定する。
		/// </summary>
		/// <param name="Measure">計測単位</param>
		/// <returns>
		/// 応答値がMeasurableFormatHelper.FormatKind.Number(1.234)であれば、
		/// 小数点印字、カンマ区切り印字を行う。
		/// MeasurableFormatHelper.FormatKind.Currency(1,234.000)であれば、
		/// MeasurableFormatHelper.FormatKind.Currencyが返る。
		/// 上記以外にMeasurableFormatHelper.FormatKind.Undefinedを返す場合がある。
		/// </returns>
		public static FormatKind GetFormatKind(this Measures Measure){
			
			// Extension method on Measures; the editors call it statically. Cases up to Unknown
			// return Number, and those from CentimeterLength on return Currency.
			switch(Measure){
			
			// Measures.Undefined still maps to Number and prints as a plain number;
			// FormatKind.Undefined comes only from the fallback after the switch.
			case Measures.Undefined:
				return FormatKind.Number;
                                    		
			case Measures.Dimensionless:             		// 無次元
				return FormatKind.Number;
                                    		
			case Measures.Length:                    		// 長さ 
				return FormatKind.Number;
                                    		
			case Measures.Weight:                    		// 重さ
				return FormatKind.Number;
                                    		
			case Measures.Time:                      		// 時間
				return FormatKind.Number;
                                    		
			case Measures.Height:                    		// 高さ
				return FormatKind.Number;
                                    		
			case Measures.Width:                     		// 幅 
				return FormatKind.Number;
                                    		
			case Measures.Depth:                     		// 奥行き
				return FormatKind.Number;
                                    		
			case Measures.Radius:                    		// 半径
				return FormatKind.Number;
                                    		
			case Measures.CubicMeter:                		// 体積
				return FormatKind.Number;
                                    		
			case Measures.LastMeasCycleCount:        		// 前回測定回数
				return FormatKind.Number;
                                    		
			case Measures.Quantity:                  		// 量
				return FormatKind.Number;
                             		
			// Unknown is grouped with Undefined and also gives Number.
			case Measures.Unknown:                   		// 不明
				return FormatKind.Number;
                                    		
			// This case and every one after it return Currency.
			case Measures.CentimeterLength:          		// 小数点第ニまで表示の長さ 
				return FormatKind.Currency;
                             		    		
			case Measures.MilligramWeight:           		// 小数点第三まで表示の重さ   
				return FormatKind.Currency;
                                		    		
			case Measures.MilliampereAmpere:         		// 小数点第三まで表示の電流  
				return FormatKind.Currency;

			case Measures.Amount:                    		// 金額           
				return FormatKind.Currency;
                                		    		
			case Measures.Area:                      		// 面積          
				return FormatKind.Currency;
                                		    		
			case Measures.CapacityL:                 		// 容量(L)          
				return FormatKind.Currency;
                                		    		
			case Measures.Count:                     		// 回数         
				return FormatKind.Currency;
                                		    		
			case Measures.DepartmentCode:            		// 課×桁数  
				return FormatKind.Currency;
                                		    		
			case Measures.ElectricalCapacity:        		// 電力  
				return FormatKind.Currency;
			
			case Measures.ElectricalCapacityRate:    		// 電力 実効値
				return FormatKind.Currency;
                                		    		
			case Measures.Flow:                      		// 流量     
				return FormatKind.Currency;

			case Measures.Frequency:                 		// 周波数 
				return FormatKind.Currency;
                                		    		
			case Measures.FurusatoTax:               		// ふるさと納税額    
				return FormatKind.Currency;

			case Measures.InkPresetLayer:            		// プリセット色層 
				return FormatKind.Currency;
                                		    		
			case Measures.InkUsageLayer:             		// 使用インキ色層 
				return FormatKind.Currency;
                            		    		
			case Measures.JanCode:                   		// JANコード                  
				return FormatKind.Currency;
                                		    		
			case Measures.Meter:                     		// メータ                   
				return FormatKind.Currency;
                                		    		
			case Measures.MilliampereSecond:         		// 電力量              
				return FormatKind.Currency;
                                		    		
			case Measures.NumberAmongMana:           		// mana中の数字            
				return FormatKind.Currency;
                                		    		
			case Measures.PlanCode:                  		// プランコード                   
				return FormatKind.Currency;
                                		    		
			case Measures.PresetData:                		// プリセット濃度          
				return FormatKind.Currency;
                                		    		
			case Measures.ProductId:                 		// ID                
				return FormatKind.Currency;
                                		    		
			case Measures.ProductState:              		// 製品状態               
				return FormatKind.Currency;
                             		    		
			case Measures.Rotation:                  		// 回転数                  
				return FormatKind.Currency;
                                		    		
			case Measures.SummerTime:                		// 使用量          
				return FormatKind.Currency;
                                		    		
			case Measures.Velocity:                  		// 速度  
				return FormatKind.Currency;
	                                		    		
			case Measures.Volt:                      		// 電圧 
				return FormatKind.Currency;

			case Measures.Watt:                      		// ワット値
				return FormatKind.Currency;
                                		    		
			case Measures.WatthourTime:              		// 計量値       
				return FormatKind.Currency;
                                		    		
			case Measures.WinterTime:                		// 計測器格納データ        
				return FormatKind.Currency;
                            		    		
			case Measures.WinterTimeEnd:             		// 計測器格納データ        
				return FormatKind.Currency;
                                		    		
			case Measures.Yen:                       		// 円       
				return FormatKind.Currency;				                                    		
			}

			// Reached for any Measures value without a case, including integers cast to Measures;
			// the formatting methods then produce empty strings.
			return FormatKind.Undefined; // 単位が不明
		}

		/// <summary>
		/// 単位付き数値文字列へ変換するメソッド
		/// </summary>
		/// <param name="Value">数値</param>
		/// <param name="FormatKind">計測単位より判定されるFormatKind</param>
		/// <param name="Format">数値書式</param>
		/// <returns>単位付き数値文字列</returns>
		public static string FormatMeasurable(double Value, FormatKind FormatKind, string Format){
			
			// The format string is passed to DoubleFormatHelper before the value.
			switch(FormatKind){
				
			case FormatKind.Number:
				return DoubleFormatHelper.FormatNumber(Format, Value);
			
			case FormatKind.Currency:
				return DoubleFormatHelper.FormatCurrency(Format, Value);
			
			case FormatKind.Undefined:
				return "";

			}
			
			
			// Covers integers cast to FormatKind outside its three members, giving the same empty
			// result as Undefined.
			return "";
		}

		/// <summary>
		/// 単位付き数値文字列へ変換するメソッド
		/// </summary>
		/// <param name="Value">数値</param>
		/// <param name="FormatKind">計測単位より判定されるFormatKind</param>
		/// <param name="Precision">少数点以下桁数</param>
		/// <returns>単位付き数値文字列</returns>
		public static string FormatMeasurable(double? Value, FormatKind FormatKind, int? Precision){
			// The editors call this overload with Min or Max and DefaultDecimalPrecision; the
			// nullable value and precision reach DoubleFormatHelper as they are, with no null
			// check here.
			switch(FormatKind){
				
			case FormatKind.Number:
				return DoubleFormatHelper.ToNumberString(Value, Precision);
			
			case FormatKind.Currency:
				return DoubleFormatHelper.ToCurrencyString(Value, Precision);
			
			case FormatKind.Undefined:
				return "";
			}
			
			
			return "";
		}

		/// <summary>
		///丸めを行わずに有効桁を残して
		///通貨値としての文字列に変換する
		/// </summary>
		/// <param name="Value">数値</param>
		/// <param name="FormatKind">計測単位より判定されるFormatKind</param>
		/// <param name="Precision">有効桁.</param>
		public static string TruncateMeasurable(double? Value, FormatKind FormatKind, int? Precision){
			
			// Same dispatch as the precision overload above, but routed to DoubleFormatHelper's
			// truncating routines.
			switch(FormatKind){
				
			case FormatKind.Number:
				return DoubleFormatHelper.TruncateToNumberString(Value, Precision);
			
			case FormatKind.Currency:
				return DoubleFormatHelper.TruncateToCurrencyString(Value, Precision);
			
			case FormatKind.Undefined:
				return "";
			}
			
			
			return "";
		}


		/// <summary>
		/// 条件を満たすフォーマッティングを施した表示用の文字列を取得する静的メソッド
		/// <param name="Value">数値</param>
		/// <param name="FormatKind">計測単位より判定されるFormatKind名</param>
		/// </summary>
		public static string FormatMeasurableValue(string Value, FormatKind FormatKind){
			// Takes the number already as a string and lets DoubleFormatHelper reformat it for the
			// kind; Undefined or an out-of-range kind gives an empty string, not the input.
			switch(FormatKind){
				
			case FormatKind.Number:
				return DoubleFormatHelper.FormatNumberValue(Value);
			
			case FormatKind.Currency:
				return DoubleFormatHelper.FormatCurrencyValue(Value);
			
			case FormatKind.Undefined:
				return "";
			}
			
			
			return "";
		}
		
		/// <summary>
		/// 文字列のフォーマットで指定された数値書式に、指定された小数点以下の桁数の書式を付与するメソッド
		/// <param name="DoubleValue">数値文字列</param>
		/// <param name="FormatKind">計測単位より判定されるFormatKind名</param>
		/// <param name="Precision">小数点以下の桁数</param>
		/// </summary>
		public static string CoercePrecision(string DoubleValue, FormatKind FormatKind, int? Precision){
			// Sends a numeric string and a precision to DoubleFormatHelper's coercion routines;
			// here too, Undefined returns an empty string and drops the input.
			switch(FormatKind){
				
			case FormatKind.Number:
				return DoubleFormatHelper.CoerceNumberPrecision(DoubleValue, Precision);
			
			case FormatKind.Currency:
				return DoubleFormatHelper.CoerceCurrencyPrecision(DoubleValue, Precision);
			
			case FormatKind.Undefined:
				return "";
			}
			return "";
		}
	}
}
