/*
 * Attached properties let an element carry a keyboard-navigation hint and pass its hint state on
 * to AdornerBehavior. Setting Hint copies the hint's Text into the read-only HintContent. Setting
 * HintAdorner copies that element into AdornerBehavior's content property. The two visibility
 * flags are merged into one value on AdornerBehavior, recomputed whenever either flag changes.
 */
using System.Windows;
using LibCsServices.KeyboardNavigation.HintsManager;

namespace LibCsControls.Attached.Adorners
{
	public static class HintsAdorner
	{
		/// <summary>
		/// Each change to Hint recomputes HintContent, so HintContent follows the hint object
		/// assigned rather than being set on its own.
		/// </summary>
		public static readonly DependencyProperty HintProperty = DependencyProperty.RegisterAttached("Hint", typeof(IHint), typeof(HintsAdorner), new FrameworkPropertyMetadata(null, OnHintChanged));
		public static readonly DependencyProperty HintAdornerProperty = DependencyProperty.RegisterAttached("HintAdorner", typeof(FrameworkElement), typeof(HintsAdorner), new PropertyMetadata(null, OnHintAdornerChanged));
		public static readonly DependencyProperty IsHintAdornerVisibleProperty = DependencyProperty.RegisterAttached("IsHintAdornerVisible", typeof(bool), typeof(HintsAdorner), new PropertyMetadata(false, OnIsHintAdornerVisibleChanged));
		public static readonly DependencyProperty DisableHintDisplayProperty = DependencyProperty.RegisterAttached("DisableHintDisplay", typeof(bool), typeof(HintsAdorner), new PropertyMetadata(false, OnDisableHintDisplayChanged));

		/// <summary>
		/// Registered read-only so HintContent can be written only through this key, which
		/// SetHintContentInternal uses; other code reads it with GetHintContent.
		/// </summary>
		private static readonly DependencyPropertyKey HintContentPropertyKey = DependencyProperty.RegisterAttachedReadOnly("HintContent", typeof(string), typeof(HintsAdorner), new FrameworkPropertyMetadata());
		public static readonly DependencyProperty HintContentProperty = HintContentPropertyKey.DependencyProperty;


		public static void SetHint(DependencyObject Element, IHint Value)
		{
			Element.SetValue(HintProperty, Value);
		}

		public static IHint GetHint(DependencyObject Element)
		{
			return (IHint)Element.GetValue(HintProperty);
		}


		public static void SetDisableHintDisplay(DependencyObject Element, bool Value)
		{
			Element.SetValue(DisableHintDisplayProperty, Value);
		}

		public static bool GetDisableHintDisplay(DependencyObject Element)
		{
			return (bool)Element.GetValue(DisableHintDisplayProperty);
		}


		public static void SetIsHintAdornerVisible(DependencyObject Element, bool Value)
		{
			Element.SetValue(IsHintAdornerVisibleProperty, Value);
		}

		public static bool GetIsHintAdornerVisible(DependencyObject Element)
		{
			return (bool)Element.GetValue(IsHintAdornerVisibleProperty);
		}


		public static void SetHintAdorner(DependencyObject Element, FrameworkElement Value)
		{
			Element.SetValue(HintAdornerProperty, Value);
		}

		public static FrameworkElement GetHintAdorner(DependencyObject Element)
		{
			return (FrameworkElement)Element.GetValue(HintAdornerProperty);
		}


		internal static void SetHintContentInternal(DependencyObject Element, object Value)
		{
			Element.SetValue(HintContentPropertyKey, Value);
		}

		public static string GetHintContent(DependencyObject Element)
		{
			return (string)Element.GetValue(HintContentProperty);
		}


		private static void OnHintChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var fe = O;
			// The hint is read back from the element rather than from the event args; a null hint
			// gives null content instead of reading Text.
			var hint = GetHint(fe);
			SetHintContentInternal(fe, hint == null ? null : hint.Text);
		}

		private static void OnHintAdornerChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var fe = O as FrameworkElement;
			// An unset new value forwards null; otherwise the element's current HintAdorner is
			// passed on as the adorner content.
			var value = PropertyChangedEventArgs.NewValue == DependencyProperty.UnsetValue ? null : GetHintAdorner(fe);
			fe.SetValue(AdornerBehavior.HintAdornerContentProperty, value);
		}

		/// <summary>
		/// Both flag callbacks call the same helper, so a change to either flag recomputes the
		/// combined visibility.
		/// </summary>
		private static void OnDisableHintDisplayChanged(DependencyObject O, DependencyPropertyChangedEventArgs E)
		{
			var fe = O as FrameworkElement;
			SetIsHintAdornerVisible(fe);
		}

		private static void OnIsHintAdornerVisibleChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			var fe = O as FrameworkElement;
			SetIsHintAdornerVisible(fe);
		}

		/// <summary>
		/// This overload writes AdornerBehavior's property, not IsHintAdornerVisibleProperty, so it
		/// does not re-enter its own callback. The result is requested AND not disabled:
		/// IsHintAdornerVisible true with DisableHintDisplay false gives true, and setting
		/// DisableHintDisplay to true then gives false while the request stays true.
		/// </summary>
		private static void SetIsHintAdornerVisible(FrameworkElement Fe)
		{
			Fe.SetValue(AdornerBehavior.IsHintAdornerVisibleProperty,
						 GetIsHintAdornerVisible(Fe) && !GetDisableHintDisplay(Fe));
		}
	}
}
