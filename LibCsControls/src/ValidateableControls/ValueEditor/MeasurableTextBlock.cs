/*
 * Renders an IBaseMeasurable as formatted text and keeps that text current. Each display option is
 * a dependency property whose change callback ends in UpdateText. The control also subscribes to
 * the measurable's PropertyChanged, so changes to Value, Measure, SecondMeasure or
 * DefaultDecimalPrecision redraw it too. The subscription moves with each Measurable change, is
 * dropped on Unloaded and is restored on Loaded. UpdateText builds a number format from precision,
 * decimal-zero and sign options, optionally negates the value, formats it, appends a unit label
 * and finally applies TextStringFormat.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CoreCs.Tools.String;
using CoreCs.Units.common.v2;
using Infralution.Localization.Wpf;

namespace LibCsControls.ValidateableControls.ValueEditor {
	public class MeasurableTextBlock : TextBlock {

		/// <summary>
		/// Selects the sign sections added in GetNumberFormat. Default leaves the standard minus on
		/// negatives, None gives every section the same format so no sign appears, and All puts "+"
		/// on positives while zero stays unsigned.
		/// </summary>
		public enum SignDisplayKinds {
			Default,
			None,
			All
		}

		public static readonly DependencyProperty MeasurableProperty = DependencyProperty.Register(
																		"Measurable",
																		typeof(IBaseMeasurable),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(default(IBaseMeasurable), MeasurablePropertyChangedCallback));

		/// <summary>
		/// Tolerance for IsInteger: a value whose fractional remainder is below one millionth is
		/// treated as whole.
		/// </summary>
		private static readonly double m_Epsilon = 0.000001;

		public static readonly DependencyProperty ShowMeasureProperty = DependencyProperty.Register(
																		"ShowMeasure",
																		typeof(bool),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(false, ShowMeasurePropertyChangedCallback));

		public static readonly DependencyProperty ShowMeasurePointProperty = DependencyProperty.Register(
																		"ShowMeasurePoint",
																		typeof(bool),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(false, ShowMeasurePointPropertyChangedCallback));

		public static readonly DependencyProperty ShowSecondMeasureProperty = DependencyProperty.Register(
																		"ShowSecondMeasure",
																		typeof(bool),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(false, ShowSecondMeasurePropertyChangedCallback));

		public static readonly DependencyProperty MeasurePrefixSpaceProperty = DependencyProperty.Register(
																		"MeasurePrefixSpace",
																		typeof(bool),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(false, MeasurePrefixSpacePropertyChangedCallback));

		/// <summary>
		/// Shown when a measurable exists but its Value is null; a null measurable shows empty text
		/// instead.
		/// </summary>
		public static readonly DependencyProperty TargetNullValueTextProperty = DependencyProperty.Register(
																		"TargetNullValueText",
																		typeof(string),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(string.Empty, TargetNullValueTextChangedCallback));

		/// <summary>
		/// Composite format applied last with the formatted value as argument {0}, for example
		/// "Length: {0}"; null or whitespace skips it.
		/// </summary>
		public static readonly DependencyProperty TextStringFormatProperty = DependencyProperty.Register(
																		"TextStringFormat",
																		typeof(string),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(null as string, TextStringFormatChangedCallback));

		public static readonly DependencyProperty ShowSignProperty = DependencyProperty.Register(
																		"ShowSign",
																		typeof(SignDisplayKinds),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(SignDisplayKinds.Default, ShowSignChangedCallback));

		public static readonly DependencyProperty InvertSignProperty = DependencyProperty.Register(
																		"InvertSign",
																		typeof(bool),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(false, InvertSignChangedCallback));

		/// <summary>
		/// Defaults to true, so whole numbers keep their decimal places unless this is turned off.
		/// </summary>
		public static readonly DependencyProperty ShowDecimalZeroesProperty = DependencyProperty.Register(
																		"ShowDecimalZeroes",
																		typeof(bool),
																		typeof(MeasurableTextBlock),
																		new PropertyMetadata(true, ShowDecimalZeroesChagnedCallback));

		public bool InvertSign {
			get { return (bool)GetValue(InvertSignProperty); }
			set { SetValue(InvertSignProperty, value); }
		}

		public SignDisplayKinds ShowSign {
			get { return (SignDisplayKinds)GetValue(ShowSignProperty); }
			set { SetValue(ShowSignProperty, value); }
		}

		public string TextStringFormat {
			get { return (string)GetValue(TextStringFormatProperty); }
			set { SetValue(TextStringFormatProperty, value); }
		}

		public string TargetNullValueText {
			get { return (string)GetValue(TargetNullValueTextProperty); }
			set { SetValue(TargetNullValueTextProperty, value); }
		}

		public bool ShowMeasure {
			get { return (bool)GetValue(ShowMeasureProperty); }
			set { SetValue(ShowMeasureProperty, value); }
		}

		public bool ShowMeasurePoint {
			get { return (bool)GetValue(ShowMeasurePointProperty); }
			set { SetValue(ShowMeasurePointProperty, value); }
		}

		public bool ShowSecondMeasure {
			get { return (bool)GetValue(ShowSecondMeasureProperty); }
			set { SetValue(ShowSecondMeasureProperty, value); }
		}

		public bool MeasurePrefixSpace {
			get { return (bool)GetValue(MeasurePrefixSpaceProperty); }
			set { SetValue(MeasurePrefixSpaceProperty, value); }
		}

		public IBaseMeasurable Measurable {
			get { return (IBaseMeasurable)GetValue(MeasurableProperty); }
			set { SetValue(MeasurableProperty, value); }
		}

		public bool ShowDecimalZeroes {
			get { return (bool)GetValue(ShowDecimalZeroesProperty); }
			set { SetValue(ShowDecimalZeroesProperty, value); }
		}

		private static void TextStringFormatChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnTextStringFormatChanged(ChangedEventArgs);
		}


		private static void ShowSignChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnShowSignChanged(ChangedEventArgs);
		}

		private static void InvertSignChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnInvertSignChanged(ChangedEventArgs);
		}

		private static void ShowDecimalZeroesChagnedCallback(DependencyObject O, DependencyPropertyChangedEventArgs E) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnShowDecimalZeroesChagned(E);
		}

		private void OnShowDecimalZeroesChagned(DependencyPropertyChangedEventArgs ChangedEventArgs) {
			UpdateText();
		}

		private void OnInvertSignChanged(DependencyPropertyChangedEventArgs ChangedEventArgs) {
			UpdateText();
		}

		private void OnShowSignChanged(DependencyPropertyChangedEventArgs ChangedEventArgs) {
			UpdateText();
		}

		private void OnTextStringFormatChanged(DependencyPropertyChangedEventArgs ChangedEventArgs) {
			UpdateText();
		}

		private static void ShowMeasurePropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnShowMeasureChanged(PropertyChangedEventArgs);
		}

		private static void ShowMeasurePointPropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs E) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnShowMeasurePointChanged(E);
		}

		/// <summary>
		/// Reuses the ShowMeasure handler, since both changes only need a redraw.
		/// </summary>
		private static void ShowSecondMeasurePropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnShowMeasureChanged(PropertyChangedEventArgs);
		}

		private static void MeasurePrefixSpacePropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			MeasurableTextBlock obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnMeasurePrefixSpaceChanged(PropertyChangedEventArgs);
		}

		private static void TargetNullValueTextChangedCallback(DependencyObject D, DependencyPropertyChangedEventArgs E) {
			var obj = D as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.UpdateText();
		}

		private static void MeasurablePropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			var obj = O as MeasurableTextBlock;
			if (obj == null) {
				return;
			}

			obj.OnMeasurableChanged(PropertyChangedEventArgs);
		}


		/// <summary>
		/// Detaches from the old value first so a replaced measurable no longer drives this
		/// control. The new value is then read from the Measurable property rather than from the
		/// arguments, subscribed to and drawn.
		/// </summary>
		protected virtual void OnMeasurableChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			if (PropertyChangedEventArgs.OldValue != null) {
				var notify = PropertyChangedEventArgs.OldValue as INotifyPropertyChanged;
				if (notify != null) {
					notify.PropertyChanged -= MeasurableOnPropertyChanged;
				}
			}

			if (Measurable == null) {
				Text = string.Empty;
				return;
			}

			Measurable.PropertyChanged += MeasurableOnPropertyChanged;
			UpdateText();
		}

		private void OnShowMeasureChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			UpdateText();
		}

		private void OnShowMeasurePointChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			UpdateText();
		}

		private void OnMeasurePrefixSpaceChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
			UpdateText();
		}

		/// <summary>
		/// The load handlers are attached here, once initialization is done.
		/// </summary>
		protected override void OnInitialized(EventArgs E) {
			base.OnInitialized(E);

			Unloaded += OnUnloaded;
			Loaded += OnLoaded;
		}

		private void OnLoaded(object Sender, RoutedEventArgs Args) {
			if (Measurable == null) {
				return;
			}

			// Removing before adding keeps the handler from being attached twice when
			// OnMeasurableChanged already subscribed before the control loaded.
			Measurable.PropertyChanged -= MeasurableOnPropertyChanged;
			Measurable.PropertyChanged += MeasurableOnPropertyChanged;
			UpdateText();
		}

		/// <summary>
		/// Detaching on unload stops the measurable from redrawing a control that is off screen;
		/// OnLoaded restores it.
		/// </summary>
		private void OnUnloaded(object Sender, RoutedEventArgs Args) {
			if (Measurable == null) {
				return;
			}

			Measurable.PropertyChanged -= MeasurableOnPropertyChanged;
		}


		/// <summary>
		/// Only these four names affect the text; other notifications are ignored.
		/// </summary>
		private void MeasurableOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs) {
			switch (PropertyChangedEventArgs.PropertyName) {
				case "Value":
				case "Measure":
				case "SecondMeasure":
				case "DefaultDecimalPrecision":
					UpdateText();
					break;
			}
		}

		private void UpdateText() {
			if (Measurable == null) {
				Text = string.Empty;
				return;
			}

			if (Measurable.Value == null) {
				Text = TargetNullValueText;
				return;
			}

			// Precision, measure and second measure come from the helper rather than straight from
			// the measurable.
			MeasurableControlData valueData = MeasurableControlHelper.GetMeasurableControlData(Measurable);
			// The format is chosen from the raw value before any inversion; IsInteger takes an
			// absolute remainder, so the sign does not change the choice.
			var format = GetNumberFormat(Measurable.Value.Value, valueData.Precision);
			var measureValue = GetMeasurableValue(Measurable.Value.Value);
			MeasurableFormatHelper.FormatKind formatKind = MeasurableFormatHelper.GetFormatKind(valueData.Measure);
			var formatedValue = MeasurableFormatHelper.FormatMeasurable(measureValue, formatKind, format);
			var addMeasureString = GetAddMeasureString(valueData);
			// Null means ShowMeasure is off, so neither the space nor a label is added.
			if (addMeasureString != null) {
				if (MeasurePrefixSpace) {
					formatedValue += ' ';
				}
				formatedValue += addMeasureString;
			}
			if (string.IsNullOrWhiteSpace(TextStringFormat)) {
				Text = formatedValue;
				return;
			}
			// A bad format such as "{1}" throws FormatException; the text then shows the failing
			// format instead of the value.
			try {
				Text = string.Format(TextStringFormat, formatedValue);
			} catch (Exception) {
				Text = "Wrong format - " + TextStringFormat;
			}
		}

		private string GetAddMeasureString(MeasurableControlData MeasureData) {
			if (!ShowMeasure) {
				return null;
			}

			// The unit label is the localized enum text with leading spaces trimmed. If the labels
			// were "m" and "s" with every option on, a value "12.50" becomes "12.50 m./s", because
			// the point is added before the second unit.
			string addedString = ResourceEnumConverter.ConvertToString(MeasureData.Measure).TrimStart(' ');
			if (ShowMeasurePoint) {
				addedString += ".";
			}

			if (ShowSecondMeasure) {
				// The second unit is appended only when it is requested and the data actually
				// holds one.
				if (MeasureData.SecondMeasure.HasValue) {
					addedString += "/" + ResourceEnumConverter.ConvertToString(MeasureData.SecondMeasure).TrimStart(' ');
				}
			}

			return addedString;
		}

		private double GetMeasurableValue(double Value) {
			double measureValue = InvertSign
										? -Value
										: Value;
			return measureValue;
		}

		/// <summary>
		/// With ShowDecimalZeroes off, 5.0 gets "0" and prints "5", while 5.2 still gets the
		/// precision format. ShowSign then wraps the format: All turns "0" into "+0;-0;0", the
		/// positive, negative and zero sections.
		/// </summary>
		private string GetNumberFormat(double Value, int? DecimalPrecision) {
			string numberFormat;
			if (ShowDecimalZeroes || !IsInteger(Value)) {
				numberFormat = DoubleFormatHelper.GetValueFormatWithPrecision(DecimalPrecision);
			} else {
				numberFormat = "0";
			}

			var numberFormatWithSign = "";
			switch (ShowSign) {
				case SignDisplayKinds.Default:
					numberFormatWithSign = numberFormat;
					break;
				case SignDisplayKinds.None:
					numberFormatWithSign = $"{numberFormat};{numberFormat};{numberFormat}";
					break;
				case SignDisplayKinds.All:
					numberFormatWithSign = $"+{numberFormat};-{numberFormat};{numberFormat}";
					break;
				default:
					return numberFormatWithSign;
			}
			return numberFormatWithSign;
		}

		/// <summary>
		/// C# % keeps the dividend's sign, so -3.0 % 1 is -0 and counts as whole, while -2.5 % 1 is
		/// -0.5. A value just below a whole number, such as 2.9999999, leaves 0.9999999 and is not
		/// treated as whole.
		/// </summary>
		private bool IsInteger(double Value) {
			return Math.Abs(Value % 1) < m_Epsilon;
		}
	}
}
