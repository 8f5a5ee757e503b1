using System;
using System.Windows.Media;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.ViewModels.Helpers;
using ObraLix.Services.GkStatus;
using ObraLix.Models.Common;

namespace ObraLix.ViewModels.Pos.FuelPrices {
	public class PriceCell : ObservableObjectBase {
		public PriceCell (IFuelPrice FuelPrice,
		                  IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
		                  Boolean IsCash) {
			Catel.Argument.IsNotNull ("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
			Catel.Argument.IsNotNull ("FuelPrice", FuelPrice);
			m_FuelPrice = FuelPrice;
			// m_FuelPrice and m_IsCash must be assigned before Init, because Init reads both to
			// pick the price it subscribes to and to compute the first difference.
			m_IsCash = IsCash;
			Init ();
			if( IsCash ) {
				// The factory receives the current cash price and its setter; each result it
				// reports is wrapped as a background-severity FuelPrice_SetPrice message.
				PriceEditor = MeasurableEditorWithStatusFactory.Create (FuelPrice.PriceCash, FuelPrice.SetPriceCash, Result=> new MessageData<GkEvents> (SeverityLevels.Background, GkEvents.FuelPrice_SetPrice, Result), "FuelPrice_Price"); 
			} else {
				PriceEditor = MeasurableEditorWithStatusFactory.Create (FuelPrice.PriceNonCash, FuelPrice.SetPriceNonCash, Result=> new MessageData<GkEvents> (SeverityLevels.Background, GkEvents.FuelPrice_SetPrice, Result), "FuelPrice_Price"); 
			}
		}
		
		private void Init () {
			if( m_IsCash ) {
				if( m_FuelPrice.PriceCash != null ) {
					m_FuelPrice.PriceCash.ValueChanged += OnIsPriceValueChanged;
				}
			} else {
				if( m_FuelPrice.PriceNonCash != null ) {
					m_FuelPrice.PriceNonCash.ValueChanged += OnIsPriceValueChanged;
				}
			}
			UpdatePriceDiff ();
			
		}
		
		/// <summary>
		/// Unsubscribes from the same price Init chose, using the same m_IsCash branch, so the
		/// handler is removed from the object it was attached to.
		/// </summary>
		protected override void OnDisposing () {
			if( m_IsCash ) {
				if( m_FuelPrice.PriceCash != null ) {
					m_FuelPrice.PriceCash.ValueChanged -= OnIsPriceValueChanged;
				}
			} else {
				if( m_FuelPrice.PriceNonCash != null ) {
					m_FuelPrice.PriceNonCash.ValueChanged -= OnIsPriceValueChanged;
				}
			}
			
		}
		
		private void OnIsPriceValueChanged (Object Sender, EventArgs E) {
			UpdatePriceDiff ();
		}
		
		/// <summary>
		/// Difference is current minus old: current 52.40 and old 51.90 give 0.50. The result keeps
		/// the current price's measures, precision, editability and validation result.
		/// </summary>
		private void UpdatePriceDiff () {
			if( m_IsCash ) {
				IPrice CurrentPrice = m_FuelPrice.PriceCash;
				if( CurrentPrice == null ) {
					return;
				}
				// A current price with no value clears the difference to null, which then hides
				// it.
				if( !CurrentPrice.Value.HasValue ) {
					m_PriceDiff .UpdateValue (MeasureData.ForDoubleMeasurable<IPrice> ((Double?) null, CurrentPrice.Measure, CurrentPrice.SecondMeasure, CurrentPrice.DefaultDecimalPrecision), CurrentPrice.CanEdit, true, false, CurrentPrice.ValidationResult);
					UpdateIsDifferenceVisible ();
					return;
				}
				// With a missing old price, or one without a value, the method returns early and
				// leaves the last difference and visibility as they were. Only changes to the
				// current price trigger a recompute, so changes to the old price alone are not
				// picked up.
				IPrice OldPrice = m_FuelPrice.OldPriceCash;
				if( OldPrice == null ) {
					return;
				}
				if( !OldPrice.Value.HasValue ) {
					return;
				}
				Double? Difference = CurrentPrice.Value - OldPrice.Value;
				m_PriceDiff .UpdateValue (MeasureData.ForDoubleMeasurable<IPrice> (Difference, CurrentPrice.Measure, CurrentPrice.SecondMeasure, CurrentPrice.DefaultDecimalPrecision), CurrentPrice.CanEdit, true, false, CurrentPrice.ValidationResult);
			} else {
				IPrice CurrentPrice = m_FuelPrice.PriceNonCash;
				if( CurrentPrice == null ) {
					return;
				}
				if( !CurrentPrice.Value.HasValue ) {
					m_PriceDiff .UpdateValue (MeasureData.ForDoubleMeasurable<IPrice> ((Double?) null, CurrentPrice.Measure, CurrentPrice.SecondMeasure, CurrentPrice.DefaultDecimalPrecision), CurrentPrice.CanEdit, true, false, CurrentPrice.ValidationResult);
					UpdateIsDifferenceVisible ();
					return;
				}
				IPrice OldPrice = m_FuelPrice.OldPriceNonCash;
				if( OldPrice == null ) {
					return;
				}
				if( !OldPrice.Value.HasValue ) {
					return;
				}
				Double? Difference = CurrentPrice.Value - OldPrice.Value;
				m_PriceDiff .UpdateValue (MeasureData.ForDoubleMeasurable<IPrice> (Difference, CurrentPrice.Measure, CurrentPrice.SecondMeasure, CurrentPrice.DefaultDecimalPrecision), CurrentPrice.CanEdit, true, false, CurrentPrice.ValidationResult);
			}
			
			UpdateIsDifferenceVisible ();
			
		}
		
		private void UpdateIsDifferenceVisible () {
			Double? Difference = PriceDiff.Value;
			// Shown only for a real non-zero difference: null or 0.0 gives false, and -0.30 gives
			// true.
			m_IsDifferenceVisible.Value = (Difference.HasValue && Difference != 0.0);
		}
		
		public IPriceEditor PriceEditor {
			get; private set;
		}
		
		public IPrice PriceDiff {
			get {
				return m_PriceDiff;
			}
			
		} 
		
		public IValue < Nullable < Boolean >> IsDifferenceVisible {
			get {
				return m_IsDifferenceVisible;
			}
			
		} 
		#pragma warning disable 612,618
		private readonly Price m_PriceDiff = new Price ();
		#pragma warning restore 612,618
		#pragma warning disable 612,618
		private readonly DispatcherEditableValue < Nullable < Boolean >> m_IsDifferenceVisible = new DispatcherEditableValue < Nullable < Boolean >> ();
		#pragma warning restore 612,618
		private readonly IFuelPrice m_FuelPrice;
		private readonly Boolean m_IsCash = false;
	}
	
	/// <summary>
	/// ShortName, FullName and ChequeName all return the tag. The number, colour and the ...Obj
	/// values come from shared NullModelBase fields, so the ...Obj name values do not return the
	/// tag.
	/// </summary>
	public class DummyFuelKindForFuelPriceDoc : NullPosModelBase < CFuelKind > , IFuelKind {
		public DummyFuelKindForFuelPriceDoc (String Tag) {
			m_Tag = Tag;
		}
		
		public IValue < Num < CFuelKind >> Num {
			get {
				return NullModelBase.m_ValueFuelKindNum;
			}
		}
		
		public String ShortName {
			get {
				return m_Tag;
			}
		}
		
		public String FullName {
			get {
				return m_Tag;
			}
		}
		
		public String ChequeName {
			get {
				return m_Tag;
			}
		}
		
		public Color Color {
			get {
				return NullModelBase.m_ColorTransparent;
			}
		}
		
		public IValue < String > ShortNameObj {
			get {
				return NullModelBase.m_ValueStringNullStr;
			}
		}
		
		public IValue < String > FullNameObj {
			get {
				return NullModelBase.m_ValueStringNullStr;
			}
		}
		
		public IValue < String > ChequeNameObj {
			get {
				return NullModelBase.m_ValueStringNullStr;
			}
		}
		
		public IValue < Color > ColorObj {
			get {
				return NullModelBase.m_ValueColor;
			}
		}
		
		private readonly String m_Tag;
	}
}
