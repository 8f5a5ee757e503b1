/*
 * List box driven by an IItemsCollectionView. On initialization it binds the validation adorner to
 * that view and binds SelectedItem, ItemsSource and IsEnabled to the view's Selected, Available
 * and CanEdit members, each only when nothing else already binds it. A tracker holds a weak
 * PropertyChanged subscription to the current view; it is renewed on Loaded and when the property
 * changes, and dropped on Unloaded.
 */
namespace LibCsControls.ValidateableControls
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using Catel;
	using CoreCs.Collections;
	using CoreCs.Helpers;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using Catel.IoC;
	using CoreCs.Containers;
	using Infralution.Localization.Wpf;
	using LibCsBaseControls.Common;
	using LibCsBaseControls.Helpers;

	public class GkListBox : ListBox, IFocusable
	{
		/// <summary>
		/// The third metadata argument is a coerce callback, so every assigned view passes through
		/// BindingFailCheck; the change callback moves the PropertyChanged subscription to the new
		/// view.
		/// </summary>
		public static readonly DependencyProperty ItemsCollectionViewProperty = DependencyProperty.Register("ItemsCollectionView", typeof (IItemsCollectionView), typeof (GkListBox), new PropertyMetadata(default(IItemsCollectionView), OnItemsCollectionViewChanged, LibCsControls.ValidateableControls.ValueEditor.EditorControlHelper.BindingFailCheck));

		private readonly EventHandlerProxy<IItemsCollectionView> m_ITemsCollectionViewTracker;

		static GkListBox()
		{
			PropertyMetadata selectedItemPropMetaData = SelectedItemProperty.GetMetadata(typeof(ListBox));
			// Keeps ListBox's default and change callback and installs CoerseSelectedItemChanged
			// as the coerce step.
			SelectedItemProperty.OverrideMetadata(typeof(GkListBox), new FrameworkPropertyMetadata(selectedItemPropMetaData.DefaultValue, selectedItemPropMetaData.PropertyChangedCallback, CoerseSelectedItemChanged));
		}

		public GkListBox()
		{
			m_ITemsCollectionViewTracker = EventHandlerProxy<IItemsCollectionView>.Create<PropertyChangedEventHandler>((x, handler) => WeakEventListener.SubscribeToWeakPropertyChangedEvent(this, x, handler, "PropertyChanged"), ItemsCollectionViewPropertyChanged);

			Unloaded += OnUnloaded;
			Loaded += OnLoaded;
		}

		public IItemsCollectionView ItemsCollectionView
		{
			get
			{
				return (IItemsCollectionView) GetValue(ItemsCollectionViewProperty);
			}
			set
			{
				SetValue(ItemsCollectionViewProperty, value);
			}
		}

		public bool SetFocus()
		{
			return Focus();
		}

		protected override void OnInitialized(EventArgs E)
		{
			// The adorner's validation model is the view passed through ValidatorConverter, one
			// way, so nothing set on the adorner side is written back to the view.
			Binding validatorBinding = LibCsBaseControls.Helpers.BindingCreator.CreateBinding("ItemsCollectionView", this, BindingMode.OneWay, UpdateSourceTrigger.Default, LibCsControls.ValidateableControls.ValueEditor.EditorControlHelper.ValidatorConverter, null, null);
			SetBinding(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty, validatorBinding);
			// Validation is reported against the view's Selected property, and unlike controls set
			// up by ValidateableControlHelper, business rules are not checked.
			SetValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.PropertyNameProperty, "Selected");
			SetValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidateBusinessRulesProperty, false);

			if (!LibCsControls.ValidateableControls.ValueEditor.EditorControlHelper.AlreadyBound(this, SelectedItemProperty))
			{
				//Name is hard coded! I'm lazy!!!
				var selectedItemBinding = LibCsBaseControls.Helpers.BindingCreator.CreateBinding("ItemsCollectionView.Selected", this, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged, null, null, null);
				// Two-way with the PropertyChanged trigger, so each selection change is written to
				// the view at once, and a change of Selected in the view moves the selection.
				SetBinding(SelectedItemProperty, selectedItemBinding);
			}

			if (!LibCsControls.ValidateableControls.ValueEditor.EditorControlHelper.AlreadyBound(this, ItemsSourceProperty))
			{
				var itemsSourceBinding = BindingCreator.CreateOneWayBinding("ItemsCollectionView.Available", this);
				SetBinding(ItemsSourceProperty, itemsSourceBinding);
			}

			if (!LibCsControls.ValidateableControls.ValueEditor.EditorControlHelper.AlreadyBound(this, IsEnabledProperty))
			{
				var isEnabledBinding = BindingCreator.CreateOneWayBinding("ItemsCollectionView.CanEdit", this);
				// The view's CanEdit value enables or disables the whole list.
				SetBinding(IsEnabledProperty, isEnabledBinding);
			}

			base.OnInitialized(E);
		}


		private static object CoerseSelectedItemChanged(DependencyObject O, object BaseValue)
		{
			GkListBox lb = O as GkListBox;
			if (lb == null)
			{
				return BaseValue;
			}
			IItemsCollectionView cv = lb.ItemsCollectionView;
			if (cv == null)
			{
				return BaseValue;
			}

			return BaseValue;
		}

		private static void OnItemsCollectionViewChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
		{
			GkListBox glb = D as GkListBox;
			if (glb == null)
			{
				return;
			}

			// Subscribe is called even when the control is not loaded; OnLoaded repeats it with
			// the same view.
			glb.m_ITemsCollectionViewTracker.Subscribe(glb.ItemsCollectionView);
		}


		private void OnLoaded(object Sender, RoutedEventArgs Args)
		{
			/* Not in InitializableControl, because init is required before loading*/
			m_ITemsCollectionViewTracker.Subscribe(ItemsCollectionView);
		}
		private void OnUnloaded(object Sender, RoutedEventArgs EventArgs)
		{
			// Dropping the subscription on unload stops the view from calling into a list box that
			// is off screen; OnLoaded restores it.
			m_ITemsCollectionViewTracker.Unsubscribe();
		}
		private void ItemsCollectionViewPropertyChanged(object Sender, PropertyChangedEventArgs Args)
		{
		}
	}
}
