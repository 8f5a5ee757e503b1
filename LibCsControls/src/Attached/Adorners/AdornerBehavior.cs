/*
 * Manages WPF adorners attached to a FrameworkElement through attached properties: a generic
 * adorner, a validation adorner, a validation border and a hint. Setting one of the public
 * visibility flags records a private Needs flag and hands the element to AttachedPropertiesHelper,
 * which wires it to this class's Loaded and Unloaded handlers. Once the element is loaded and
 * visible, UpdateAdorner creates a FrameworkElementAdorner for each flagged kind and binds its
 * content and visibility to the element's attached properties. Each adorner and the layer it went
 * into are stored in private attached properties on the element; this stops duplicates and lets
 * the hide methods remove and dispose them when the element turns invisible or unloads.
 * DataContext changes are copied onto the content elements.
 */
namespace LibCsControls.Attached.Adorners
{
#region Usings

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using IValueConverter = System.Windows.Data.IValueConverter;
using System.Windows.Documents;
using System.Windows.Threading;
using LibCsBaseControls.Helpers;
using LibCsControls.AdornedControl;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM.Converters;
using CoreCs.Containers;
using ILog = CoreCli.Log.ILog;

#endregion

/// <summary>
/// All per-element state lives in attached properties on the adorned elements. The only static
/// state is the shared converter and the log.
/// </summary>
public static class AdornerBehavior
{
	#region Methods

	/// <summary>
	/// Binds the adorner's AdornerContent to the element's content property and its Visibility to
	/// the element's boolean flag. Later changes to either property on the element then reach the
	/// adorner without recreating it.
	/// </summary>
	private static void BindAdorner(FrameworkElement Fe, DependencyProperty ContentProperty, DependencyProperty VisibleProperty, FrameworkElementAdorner Adorner)
	{
		var contentBinding = BindingCreator.CreateOneWayBinding(ContentProperty, Fe);
		Adorner.SetBinding(FrameworkElementAdorner.AdornerContentProperty, contentBinding);
		BindVisibility(Fe, VisibleProperty, Adorner);
	}

	private static void BindVisibility(FrameworkElement Fe, DependencyProperty VisibleProperty, FrameworkElementAdorner Adorner)
	{
		// The boolean flag is turned into a Visibility by the shared converter.
		var visibilityBinding = BindingCreator.CreateBinding(VisibleProperty, Fe, BindingMode.OneWay, UpdateSourceTrigger.Default, m_VisibilityConverter, null, null);
		Adorner.SetBinding(UIElement.VisibilityProperty, visibilityBinding);
	}

	/// <summary>
	/// The generic adorner passes no creation callback and is not multi, so it only gets the
	/// content and visibility bindings.
	/// </summary>
	private static void ShowGenericAdorner(FrameworkElement Fe)
	{
		CreateFrameworkElementAdorner(Fe, AdornerContentProperty, IsAdornerVisibleProperty, AdornerProperty, AdornerLayerProperty);
	}

	private static void HideAdorner(FrameworkElement Fe)
	{
		RemoveFrameworkElementAdorner(Fe, AdornerProperty, AdornerLayerProperty);
	}

	#endregion

	#region Fields

	/// <summary>
	/// One converter instance is shared by every visibility binding this class creates.
	/// </summary>
	private static readonly IValueConverter m_VisibilityConverter = new BooleanToCollapsingVisibilityConverter();
	private static readonly ILog m_Log;
	/// <summary>
	/// Private attached properties hold, for each kind, the created adorner and the AdornerLayer it
	/// was added to. A non-null adorner value marks that kind as already shown on the element.
	/// </summary>
	private static readonly DependencyProperty AdornerProperty;
	private static readonly DependencyProperty AdornerLayerProperty;

	private static readonly DependencyProperty ValidationAdornerProperty;
	private static readonly DependencyProperty ValidationAdornerLayerProperty;

	private static readonly DependencyProperty ValidationBorderProperty;
	private static readonly DependencyProperty ValidationBorderLayerProperty;

	private static readonly DependencyProperty HintAdornerProperty;
	private static readonly DependencyProperty HintAdornerLayerProperty;

	/// <summary>
	/// The change callbacks set each flag to whether the matching public flag became true.
	/// UpdateAdorner reads these flags to decide which adorners to create.
	/// </summary>
	private static readonly DependencyProperty NeedsGenericAdornerProperty;
	private static readonly DependencyProperty NeedsValidationAdornerProperty;
	private static readonly DependencyProperty NeedsValidationBorderAdornerProperty;
	private static readonly DependencyProperty NeedsHintAdornerProperty;

	public static readonly DependencyProperty ValidationBorderContentProperty;

	public static readonly DependencyProperty ValidationAdornerContentProperty;
	public static readonly DependencyProperty IsValidationAdornerVisibleProperty;

	public static readonly DependencyProperty ShowValidationBorderProperty;

	public static readonly DependencyProperty HintAdornerContentProperty;
	public static readonly DependencyProperty IsHintAdornerVisibleProperty;

	/// <summary>
	/// Only the four boolean visibility flags have change callbacks. Placement and offset values
	/// are only stored by this class and set on the default validation content.
	/// </summary>
	public static readonly DependencyProperty IsAdornerVisibleProperty;
	public static readonly DependencyProperty AdornerContentProperty;
	public static readonly DependencyProperty HorizontalAdornerPlacementProperty;
	public readonly static DependencyProperty VerticalAdornerPlacementProperty;
	public readonly static DependencyProperty AdornerOffsetXProperty;
	public readonly static DependencyProperty AdornerOffsetYProperty;
	#endregion

	#region Constructors

	/// <summary>
	/// Every attached property is registered before the design-mode check, so markup in the
	/// designer can still use them; only resolving the logger is skipped there.
	/// </summary>
	static AdornerBehavior()
	{
		#region ValidationAdorners

		AdornerProperty = DependencyProperty.RegisterAttached(
			"Adorner", typeof(FrameworkElementAdorner), typeof(AdornerBehavior));

		AdornerLayerProperty = DependencyProperty.RegisterAttached(
			"AdornerLayer", typeof(AdornerLayer), typeof(AdornerBehavior));

		ValidationAdornerProperty = DependencyProperty.RegisterAttached(
			"ValidationAdorner", typeof(FrameworkElementAdorner), typeof(AdornerBehavior));

		ValidationAdornerLayerProperty = DependencyProperty.RegisterAttached(
			"ValidationAdornerLayer", typeof(AdornerLayer), typeof(AdornerBehavior));

		ValidationBorderProperty = DependencyProperty.RegisterAttached(
			"ValidationBorder", typeof(FrameworkElementAdorner), typeof(AdornerBehavior));

		ValidationBorderLayerProperty = DependencyProperty.RegisterAttached(
			"ValidationBorderLayer", typeof(AdornerLayer), typeof(AdornerBehavior));

		HintAdornerProperty = DependencyProperty.RegisterAttached(
			"HintAdorner", typeof(FrameworkElementAdorner), typeof(AdornerBehavior));

		HintAdornerLayerProperty = DependencyProperty.RegisterAttached(
			"HintAdornerLayer", typeof(AdornerLayer), typeof(AdornerBehavior));

		NeedsGenericAdornerProperty = DependencyProperty.RegisterAttached(
			"NeedsGenericAdorner", typeof(bool), typeof(AdornerBehavior));

		NeedsValidationAdornerProperty = DependencyProperty.RegisterAttached(
			"NeedsValidationAdorner", typeof(bool), typeof(AdornerBehavior));

		NeedsValidationBorderAdornerProperty = DependencyProperty.RegisterAttached(
			"NeedsValidationBorderAdorner", typeof(bool), typeof(AdornerBehavior));

		NeedsHintAdornerProperty = DependencyProperty.RegisterAttached(
			"NeedsHintAdorner", typeof(bool), typeof(AdornerBehavior));

		ValidationBorderContentProperty = DependencyProperty.RegisterAttached(
			"ValidationBorderContent", typeof(FrameworkElement), typeof(AdornerBehavior));

		ValidationAdornerContentProperty = DependencyProperty.RegisterAttached(
			"ValidationAdornerContent", typeof(FrameworkElement), typeof(AdornerBehavior));

		IsValidationAdornerVisibleProperty = DependencyProperty.RegisterAttached(
			"IsValidationAdornerVisible", typeof(bool), typeof(AdornerBehavior), new FrameworkPropertyMetadata(false, OnValidationVisibilityChanged));

		ShowValidationBorderProperty = DependencyProperty.RegisterAttached(
			"ShowValidationBorder", typeof(bool), typeof(AdornerBehavior), new FrameworkPropertyMetadata(false, OnValidationBorderVisibilityChanged));

		HintAdornerContentProperty = DependencyProperty.RegisterAttached(
			"HintAdornerContent", typeof(FrameworkElement), typeof(AdornerBehavior));

		IsHintAdornerVisibleProperty = DependencyProperty.RegisterAttached(
			"IsHintAdornerVisible", typeof(bool), typeof(AdornerBehavior), new FrameworkPropertyMetadata(false, OnHintVisibilityChanged));

		IsAdornerVisibleProperty =
			DependencyProperty.RegisterAttached("IsAdornerVisible", typeof(bool), typeof(AdornerBehavior),
				new PropertyMetadata(false, OnIsAdornerVisibleChanged));

		AdornerContentProperty =
			DependencyProperty.RegisterAttached("AdornerContent", typeof(FrameworkElement), typeof(AdornerBehavior));

		HorizontalAdornerPlacementProperty =
			DependencyProperty.RegisterAttached("HorizontalAdornerPlacement", typeof(AdornerPlacement), typeof(AdornerBehavior), new FrameworkPropertyMetadata(AdornerPlacement.Default));

		VerticalAdornerPlacementProperty =
			DependencyProperty.RegisterAttached("VerticalAdornerPlacement", typeof(AdornerPlacement), typeof(AdornerBehavior), new FrameworkPropertyMetadata(AdornerPlacement.Default));
		AdornerOffsetXProperty =
			DependencyProperty.RegisterAttached("AdornerOffsetX", typeof(double), typeof(AdornerBehavior), new FrameworkPropertyMetadata(Double.NaN));

		AdornerOffsetYProperty =
			DependencyProperty.RegisterAttached("AdornerOffsetY", typeof(double), typeof(AdornerBehavior), new FrameworkPropertyMetadata(double.NaN));

		#endregion

		// A fresh DependencyObject is created only to ask whether the code is running inside a
		// designer.
		if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
		{
			return;
		}

		if (m_Log == null)
		{
			m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Wpf.Attached.AdornerBehavior");
		}
	}


	#endregion

	#region Properties

	/// <summary>
	/// The accessors are typed on FrameworkElement, matching the change callbacks, which ignore any
	/// other DependencyObject.
	/// </summary>
	public static void SetIsAdornerVisible(FrameworkElement Obj, Boolean Value)
	{
		Obj.SetValue(IsAdornerVisibleProperty, Value);
	}

	public static Boolean GetIsAdornerVisible(FrameworkElement Obj)
	{
		return (Boolean)Obj.GetValue(IsAdornerVisibleProperty);
	}

	public static void SetAdornerContent(FrameworkElement Obj, FrameworkElement Value)
	{
		Obj.SetValue(AdornerContentProperty, Value);
	}

	public static FrameworkElement GetAdornerContent(FrameworkElement Obj)
	{
		return (FrameworkElement)Obj.GetValue(AdornerContentProperty);
	}

	public static void SetHorizontalAdornerPlacement(FrameworkElement Obj, AdornerPlacement Value)
	{
		Obj.SetValue(HorizontalAdornerPlacementProperty, Value);
	}

	public static AdornerPlacement GetHorizontalAdornerPlacement(FrameworkElement Obj)
	{
		return (AdornerPlacement)Obj.GetValue(HorizontalAdornerPlacementProperty);
	}

	public static void SetVerticalAdornerPlacement(FrameworkElement Obj, AdornerPlacement Value)
	{
		Obj.SetValue(VerticalAdornerPlacementProperty, Value);
	}

	public static AdornerPlacement GetVerticalAdornerPlacement(FrameworkElement Obj)
	{
		return (AdornerPlacement)Obj.GetValue(VerticalAdornerPlacementProperty);
	}

	public static void SetAdornerOffsetX(FrameworkElement Obj, double Value)
	{
		Obj.SetValue(AdornerOffsetXProperty, Value);
	}

	/// <summary>
	/// Returns NaN when the offset was never set, because NaN is the registered default rather than
	/// 0.
	/// </summary>
	public static double GetAdornerOffsetX(FrameworkElement Obj)
	{
		return (double)Obj.GetValue(AdornerOffsetXProperty);
	}

	public static void SetAdornerOffsetY(FrameworkElement Obj, double Value)
	{
		Obj.SetValue(AdornerOffsetYProperty, Value);
	}

	public static double GetAdornerOffsetY(FrameworkElement Obj)
	{
		return (double)Obj.GetValue(AdornerOffsetYProperty);
	}

	#endregion

	#region EventDelegates

	/// <summary>
	/// Any new value other than a boxed true, including a cleared value, turns the hint Needs flag
	/// off. Turning the flag off does not remove an existing hint adorner; its Visibility binding
	/// to the same public flag hides it instead.
	/// </summary>
	private static void OnHintVisibilityChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
	{
		var fe = D as FrameworkElement;

		if (fe == null)
		{
			return;
		}

		if (E.NewValue is bool && (bool)E.NewValue)
		{
			fe.SetValue(NeedsHintAdornerProperty, true);
		}
		else
		{
			fe.SetValue(NeedsHintAdornerProperty, false);
		}

		// Creation does not happen here. The element goes to AttachedPropertiesHelper with the
		// loaded handler passed twice plus the unloaded handler, and adorners are built from
		// OnAdornedFrameworkElementLoaded.
		OnPropertyChanged(fe);
	}


	/// <summary>
	/// Same pattern as the hint callback, for the validation adorner flag.
	/// </summary>
	private static void OnValidationVisibilityChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
	{
		var fe = D as FrameworkElement;

		if (fe == null)
		{
			return;
		}

		if (E.NewValue is bool && (bool)E.NewValue)
		{
			fe.SetValue(NeedsValidationAdornerProperty, true);
		}
		else
		{
			fe.SetValue(NeedsValidationAdornerProperty, false);
		}

		OnPropertyChanged(fe);
	}


	/// <summary>
	/// Same pattern, for the validation border; ShowValidationBorder is also the border adorner's
	/// visibility source.
	/// </summary>
	private static void OnValidationBorderVisibilityChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
	{
		var fe = D as FrameworkElement;

		if (fe == null)
		{
			return;
		}

		if (E.NewValue is bool && (bool)E.NewValue)
		{
			fe.SetValue(NeedsValidationBorderAdornerProperty, true);
		}
		else
		{
			fe.SetValue(NeedsValidationBorderAdornerProperty, false);
		}

		OnPropertyChanged(fe);
	}

	/// <summary>
	/// Same pattern, for the generic adorner.
	/// </summary>
	private static void OnIsAdornerVisibleChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
	{
		var fe = D as FrameworkElement;

		if (fe == null)
		{
			return;
		}

		if (E.NewValue is bool && (bool)E.NewValue)
		{
			fe.SetValue(NeedsGenericAdornerProperty, true);
		}
		else
		{
			fe.SetValue(NeedsGenericAdornerProperty, false);
		}

		OnPropertyChanged(fe);
	}

	private static void OnPropertyChanged(FrameworkElement Fe)
	{
		AttachedPropertiesHelper.HandleElementEvents(Fe, OnAdornedFrameworkElementLoaded, OnAdornedFrameworkElementUnLoaded, OnAdornedFrameworkElementLoaded);
	}

	/// <summary>
	/// Copies the element's new DataContext onto each of the four content elements that is set,
	/// skipping null ones. Each block is scoped so the same local name can be reused.
	/// </summary>
	private static void OnDataContextChanged(object Sender, DependencyPropertyChangedEventArgs Args)
	{
		var target = Sender as FrameworkElement;

		{
			var validationAdorner = GetAdornerContent(target);

			if (validationAdorner != null)
			{
				validationAdorner.DataContext = target.DataContext;
			}
		}

		{
			var validationAdorner = (FrameworkElement)target.GetValue(ValidationAdornerContentProperty);

			if (validationAdorner != null)
			{
				validationAdorner.DataContext = target.DataContext;
			}
		}

		{
			var validationAdorner = (FrameworkElement)target.GetValue(ValidationBorderContentProperty);

			if (validationAdorner != null)
			{
				validationAdorner.DataContext = target.DataContext;
			}
		}

		{
			var validationAdorner = (FrameworkElement)target.GetValue(HintAdornerContentProperty);

			if (validationAdorner != null)
			{
				validationAdorner.DataContext = target.DataContext;
			}
		}
	}

	/// <summary>
	/// Becoming visible reruns UpdateAdorner. Becoming invisible removes and disposes every
	/// adorner, including the validation border, so they are rebuilt on the next visible change.
	/// </summary>
	private static void OnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
	{
		var target = Sender as FrameworkElement;

		if (target.IsVisible)
		{
			UpdateAdorner(target);
		}
		else
		{
			HideAdorner(target);
			HideValidationAdorner(target);
			HideHintAdorner(target);
		}
	}

	/// <summary>
	/// Both handlers are detached before the adorners are removed, so an unloaded element no longer
	/// reacts to DataContext or visibility changes.
	/// </summary>
	private static void OnAdornedFrameworkElementUnLoaded(object Sender, RoutedEventArgs Args)
	{
		var target = Args.OriginalSource as FrameworkElement;

		if (target == null)
		{
			return;
		}

		target.DataContextChanged -= OnDataContextChanged;
		target.IsVisibleChanged -= OnIsVisibleChanged;

		HideAdorner(target);
		HideValidationAdorner(target);
		HideHintAdorner(target);
	}

	private static void OnAdornedFrameworkElementLoaded(object Sender, RoutedEventArgs Args)
	{
		var target = Args.OriginalSource as FrameworkElement;

		if (target == null)
		{
			return;
		}

		OnAdornedFrameworkElementLoaded(target);
	}

	/// <summary>
	/// Removing each handler before adding it keeps one subscription, even when Loaded fires
	/// several times or the element loads again after an unload.
	/// </summary>
	private static void OnAdornedFrameworkElementLoaded(FrameworkElement Element)
	{
		Element.DataContextChanged -= OnDataContextChanged;
		Element.DataContextChanged += OnDataContextChanged;

		Element.IsVisibleChanged -= OnIsVisibleChanged;
		Element.IsVisibleChanged += OnIsVisibleChanged;

		UpdateAdorner(Element);
	}


	/// <summary>
	/// Each flag is checked independently, so one element can carry all four adorners at once.
	/// Repeated calls do not stack adorners, because CreateFrameworkElementAdorner returns when one
	/// is already stored. Example: a visible element with the generic and hint flags true gets two
	/// adorners, one stored under AdornerProperty and one under HintAdornerProperty.
	/// </summary>
	private static void UpdateAdorner(FrameworkElement Fe)
	{
		// No adorners are created for an invisible element; OnIsVisibleChanged calls this again
		// once it turns visible.
		if (!Fe.IsVisible)
		{
			return;
		}

		if ((bool)Fe.GetValue(NeedsGenericAdornerProperty))
		{
			ShowGenericAdorner(Fe);
		}

		if ((bool)Fe.GetValue(NeedsValidationAdornerProperty))
		{
			ShowValidationAdorner(Fe);
		}

		if ((bool)Fe.GetValue(NeedsValidationBorderAdornerProperty))
		{
			ShowValidationBorderAdorner(Fe);
		}

		if (((bool)Fe.GetValue(NeedsHintAdornerProperty)))
		{
			ShowHintAdorner(Fe);
		}
	}
	#endregion

	#region Scaffolding

	/// <summary>
	/// Returns true only when the new adorner is found among the layer's visual children, meaning
	/// the Add took effect; otherwise the caller takes it back out. Both remaining paths, with or
	/// without a closed Popup ancestor, return false.
	/// </summary>
	private static bool HandleWpfBullShit(AdornerLayer AdornerLayer, FrameworkElement AdornedElement, FrameworkElementAdorner Adorner)
	{
		if (AdornerLayer.FindVisualChild((FrameworkElement fe) => fe == Adorner) != null)
		{
			return true;
		}

		var popupParent = AdornedElement.FindLogicalParent<Popup>();

		if (popupParent != null && !popupParent.IsOpen)
		{
			return false;
		}

		return false;
	}

	/// <summary>
	/// Falls back to the layer of a Popup that is the element's direct parent when the element has
	/// no adorner layer of its own. Returns null when neither has one.
	/// </summary>
	private static AdornerLayer GetAdornerLayer(FrameworkElement Fe)
	{
		var adornerLayer = AdornerLayer.GetAdornerLayer(Fe);

		if (adornerLayer == null && Fe.Parent is Popup)
		{
			adornerLayer = AdornerLayer.GetAdornerLayer(Fe.Parent as Popup);
		}

		return adornerLayer;
	}

	/// <summary>
	/// When no FrameworkElement content is set, a default HintControl is queued at Loaded priority,
	/// while the adorner itself is created right away. The queued content then reaches the adorner
	/// through its content binding.
	/// </summary>
	private static void ShowHintAdorner(FrameworkElement Fe)
	{
		if (!(Fe.GetValue(HintAdornerContentProperty) is FrameworkElement))
		{
			Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action<object>(CreateDefaultHintAdorner), Fe);
		}

		CreateFrameworkElementAdorner(Fe, HintAdornerContentProperty, IsHintAdornerVisibleProperty, HintAdornerProperty, HintAdornerLayerProperty, BindHintAttachedProperties, false);
	}

	/// <summary>
	/// Hands the hint content property and its internal setter to
	/// FrameworkElementAdorner.BindAttachedReadOnlyProperty.
	/// </summary>
	private static void BindHintAttachedProperties(FrameworkElementAdorner NewAdorner)
	{
		NewAdorner.BindAttachedReadOnlyProperty(
			HintsAdorner.HintContentProperty, HintsAdorner.SetHintContentInternal);
	}

	/// <summary>
	/// Runs from the dispatcher queue. If a HintControl is already set, for example by an earlier
	/// queued call, nothing is replaced.
	/// </summary>
	private static void CreateDefaultHintAdorner(object State)
	{
		var target = State as FrameworkElement;

		if (IsDefaultHintAdorner(target.GetValue(HintAdornerContentProperty)))
		{
			return;
		}

		var adorner = new HintControl();
		target.SetValue(HintAdornerContentProperty, adorner);
	}

	private static bool IsDefaultHintAdorner(Object Adorner)
	{
		return Adorner is HintControl;
	}

	private static void HideHintAdorner(FrameworkElement Fe)
	{
		RemoveFrameworkElementAdorner(Fe, HintAdornerProperty, HintAdornerLayerProperty);
	}

	/// <summary>
	/// Order matters here. The adorner must be added to the layer before the check can find it, and
	/// the element properties, callback and bindings are set only after the check passes. An
	/// adorner already stored makes the call a no-op. A missing layer leaves nothing stored, so a
	/// later UpdateAdorner can try again.
	/// </summary>
	private static void CreateFrameworkElementAdorner(FrameworkElement Fe, DependencyProperty ContentProperty, DependencyProperty VisibleProperty, DependencyProperty AdornerProperty, DependencyProperty AdornerLayerProperty, Action<FrameworkElementAdorner> OnAdornerCreation = null, bool IsMultyAdorner = false)
	{
		if (Fe.GetValue(AdornerProperty) != null)
		{
			return;
		}

		var adornerLayer = GetAdornerLayer(Fe);

		if (adornerLayer == null)
		{
			return;
		}

		var adorner = new FrameworkElementAdorner(Fe);

		adornerLayer.Add(adorner);

		if (HandleWpfBullShit(adornerLayer, Fe, adorner))
		{
			Fe.SetValue(AdornerProperty, adorner);
			Fe.SetValue(AdornerLayerProperty, adornerLayer);

			if (OnAdornerCreation != null)
			{
				OnAdornerCreation(adorner);
			}

			// A multi adorner keeps whatever the callback bound but skips the content and
			// visibility bindings. Every caller in this class passes false.
			if (IsMultyAdorner)
			{
				return;
			}

			BindAdorner(Fe, ContentProperty, VisibleProperty, adorner);
		}
		else
		{
			// A rejected adorner is taken out of the layer and disposed, and nothing is stored, so
			// the next update starts over.
			adornerLayer.Remove(adorner);
			adorner.Dispose();
		}

	}

	/// <summary>
	/// Nothing happens when no adorner is stored. The layer is optional; the adorner is disposed
	/// and its slot cleared either way. The stored layer value is left as it is and is overwritten
	/// on the next creation.
	/// </summary>
	private static void RemoveFrameworkElementAdorner(FrameworkElement Fe, DependencyProperty Property, DependencyProperty AdornerLayerProperty)
	{
		var adorner = Fe.GetValue(Property) as FrameworkElementAdorner;
		var adornerLayer = Fe.GetValue(AdornerLayerProperty) as AdornerLayer;

		if (adorner == null)
		{
			return;
		}

		if (adornerLayer != null)
		{
			adornerLayer.Remove(adorner);
		}

		adorner.Dispose();

		Fe.SetValue(Property, null);
	}


	/// <summary>
	/// Same flow as the hint adorner, with ValidationAdorner as the queued default content and the
	/// validation bindings as the callback.
	/// </summary>
	private static void ShowValidationAdorner(FrameworkElement Fe)
	{
		if (!(Fe.GetValue(ValidationAdornerContentProperty) is FrameworkElement))
		{
			Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action<object>(CreateDefaultValidationAdorner), Fe);
		}

		CreateFrameworkElementAdorner(Fe, ValidationAdornerContentProperty, IsValidationAdornerVisibleProperty, ValidationAdornerProperty, ValidationAdornerLayerProperty, BindValidationAttachedProperties, false);
	}

	/// <summary>
	/// The default validation content is aligned right and top, with Outside placement on both
	/// axes. Its own ValidateableControlAdorner flags suspend validation and turn off both of its
	/// adorners.
	/// </summary>
	private static void CreateDefaultValidationAdorner(object State)
	{
		var target = State as FrameworkElement;

		if (IsDefaultValidationAdorner(target.GetValue(ValidationAdornerContentProperty)))
		{
			return;
		}

		var validationAdorner = new ValidationAdorner();

		validationAdorner.HorizontalAlignment = HorizontalAlignment.Right;
		validationAdorner.VerticalAlignment = VerticalAlignment.Top;
		validationAdorner.SetValue(HorizontalAdornerPlacementProperty, AdornerPlacement.Outside);
		validationAdorner.SetValue(VerticalAdornerPlacementProperty, AdornerPlacement.Outside);

		ValidateableControlAdorner.SetSuspendValidation(validationAdorner, true);
		ValidateableControlAdorner.SetShowValidationAdorner(validationAdorner, false);
		ValidateableControlAdorner.SetShowValidationBorder(validationAdorner, false);

		target.SetValue(ValidationAdornerContentProperty, validationAdorner);
	}

	private static bool IsDefaultValidationAdorner(Object Adorner)
	{
		return Adorner is ValidationAdorner;
	}

	/// <summary>
	/// The border's visibility follows ShowValidationBorder, and it gets the same validation
	/// property bindings as the validation adorner.
	/// </summary>
	private static void ShowValidationBorderAdorner(FrameworkElement Fe)
	{
		if (!(Fe.GetValue(ValidationBorderContentProperty) is FrameworkElement))
		{
			Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action<object>(CreateDefaultValidationBorderAdorner), Fe);
		}

		CreateFrameworkElementAdorner(Fe, ValidationBorderContentProperty, ShowValidationBorderProperty, ValidationBorderProperty, ValidationBorderLayerProperty, BindValidationAttachedProperties, false);
	}

	/// <summary>
	/// Skips creation when a ValidationBorder is already set. Otherwise it sets up a new border
	/// with the same suspended-validation flags as the default validation adorner.
	/// </summary>
	private static void CreateDefaultValidationBorderAdorner(object State)
	{
		var target = State as FrameworkElement;

		if (IsDefaultValidationBoeder(target.GetValue(ValidationBorderContentProperty)))
		{
			return;
		}

		var validationBorder = new ValidationBorder();

		ValidateableControlAdorner.SetSuspendValidation(validationBorder, true);
		ValidateableControlAdorner.SetShowValidationAdorner(validationBorder, false);
		ValidateableControlAdorner.SetShowValidationBorder(validationBorder, false);

		target.SetValue(ValidationBorderContentProperty, validationBorder);
	}

	private static bool IsDefaultValidationBoeder(Object Adorner)
	{
		return Adorner is ValidationBorder;
	}

	/// <summary>
	/// Forwards six read-only validation properties through BindAttachedReadOnlyProperty, each with
	/// its matching setter: the warning and error flags, their visibilities, and the errors and
	/// warnings themselves.
	/// </summary>
	private static void BindValidationAttachedProperties(FrameworkElementAdorner NewAdorner)
	{
		NewAdorner.BindAttachedReadOnlyProperty(
			ValidateableControlAdorner.HasWarningsProperty, ValidateableControlAdorner.SetHasWarnings);

		NewAdorner.BindAttachedReadOnlyProperty(
			ValidateableControlAdorner.HasErrorsProperty, ValidateableControlAdorner.SetHasErrors);

		NewAdorner.BindAttachedReadOnlyProperty(
			ValidateableControlAdorner.HasWarningsVisibilityProperty, ValidateableControlAdorner.SetHasWarningsVisibility);

		NewAdorner.BindAttachedReadOnlyProperty(
			ValidateableControlAdorner.HasErrorsVisibilityProperty, ValidateableControlAdorner.SetHasErrorsVisibility);

		NewAdorner.BindAttachedReadOnlyProperty(
			ValidateableControlAdorner.ErrorsProperty, ValidateableControlAdorner.SetErrors);

		NewAdorner.BindAttachedReadOnlyProperty(
			ValidateableControlAdorner.WarningsProperty, ValidateableControlAdorner.SetWarnings);
	}

	/// <summary>
	/// Removes the validation adorner and the validation border together; the border has no
	/// separate hide method.
	/// </summary>
	private static void HideValidationAdorner(FrameworkElement Fe)
	{
		RemoveFrameworkElementAdorner(Fe, ValidationAdornerProperty, ValidationAdornerLayerProperty);
		RemoveFrameworkElementAdorner(Fe, ValidationBorderProperty, ValidationBorderLayerProperty);
	}
	#endregion
}
}
