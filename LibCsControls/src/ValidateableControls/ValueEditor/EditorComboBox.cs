/*
 * Combo box editor bound to an IItemsCollectionView, whose Available, Selected, CanEdit and Value
 * members feed the items, selection, enabled state and typed text. At initialization it creates
 * these bindings unless markup already bound the property. A change to IsEditable switches between
 * a selection binding and a text binding, since both are never active at once. It watches the
 * view's PropertyChanged to refresh the text when Value changes. It also records whether the
 * drop-down was closed with Escape.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

using Catel.Reflection;

using CoreCs.Collections;

using LibCsBaseControls.Helpers;
using LibCsControls.Attached.Adorners;
using LibCsControls.Common;

namespace LibCsControls.ValidateableControls.ValueEditor
{
	public class EditorComboBox : ValidatableComboBox
	{
		#region Attributes

		/// <summary>
		/// One converter shared by all instances for the editable Text binding.
		/// </summary>
		private static readonly IValueConverter m_TextConveter;

		#endregion

		#region Dependency properties

		public static readonly DependencyProperty ItemsCollectionViewProperty = DependencyProperty.Register("ItemsCollectionView",
																											typeof(IItemsCollectionView),
																											typeof(EditorComboBox),
																											new PropertyMetadata(null, OnItemsCollectionViewChanged, EditorControlHelper.BindingFailCheck));

		public static readonly DependencyProperty NoItemDataTemplateProperty =
			DependencyProperty.Register("NoItemDataTemplate",
										typeof(DataTemplate),
										typeof(EditorComboBox),
										new PropertyMetadata(null));

		#endregion

		#region Constructors/Destructor

		static EditorComboBox()
		{
			m_TextConveter = new SystemConvertConverter();

			// The default value and coerce callback of ComboBox are kept, and only a change
			// callback is added so bindings follow IsEditable.
			var IsEditablePropertyMetadata = IsEditableProperty.GetMetadata(typeof(ComboBox));
			IsEditableProperty.OverrideMetadata(typeof(EditorComboBox),
												new FrameworkPropertyMetadata(IsEditablePropertyMetadata.DefaultValue,
																				OnIsEditableChanged,
																				IsEditablePropertyMetadata.CoerceValueCallback));
		}

		public EditorComboBox()
		{
			Unloaded += OnUnloaded;
		}

		#endregion

		#region Public properties

		public bool IsClosedByEscape
		{
			get;
			private set;
		}

		public IItemsCollectionView ItemsCollectionView
		{
			get
			{
				return (IItemsCollectionView)GetValue(ItemsCollectionViewProperty);
			}
			set
			{
				SetValue(ItemsCollectionViewProperty, value);
			}
		}

		public DataTemplate NoItemDataTemplate
		{
			get
			{
				return (DataTemplate)GetValue(NoItemDataTemplateProperty);
			}
			set
			{
				SetValue(NoItemDataTemplateProperty, value);
			}
		}

		#endregion

		#region Control overrides

		protected override void OnInitialized(EventArgs E)
		{
			var Binding = BindingCreator.CreateBinding("ItemsCollectionView", this, BindingMode.OneWay, UpdateSourceTrigger.Default, EditorControlHelper.ValidatorConverter);
			EditorControlHelper.InitEditorControl(this, Binding, ValidatorProperty);

			// The validation adorner is pointed at the Selected property and told not to check
			// business rules.
			SetValue(ValidateableControlAdorner.PropertyNameProperty, "Selected");
			SetValue(ValidateableControlAdorner.ValidateBusinessRulesProperty, false);

			// Bindings set in markup take precedence; the selection binding is only made for a
			// non-editable box, while the editable text binding comes from UpdateBindings.
			if (!EditorControlHelper.AlreadyBound(this, SelectedItemProperty) &&
				!IsEditable)
			{
				Binding = BindingCreator.CreateBinding("ItemsCollectionView.Selected", this, Mode: BindingMode.TwoWay, UpdateTrigger: UpdateSourceTrigger.PropertyChanged);
				SetBinding(SelectedItemProperty, Binding);
			}

			if (!EditorControlHelper.AlreadyBound(this, ItemsSourceProperty))
			{
				Binding = BindingCreator.CreateOneWayBinding("ItemsCollectionView.Available", this);
				SetBinding(ItemsSourceProperty, Binding);
			}

			if (!EditorControlHelper.AlreadyBound(this, IsEnabledProperty))
			{
				Binding = BindingCreator.CreateOneWayBinding("ItemsCollectionView.CanEdit", this);
				SetBinding(IsEnabledProperty, Binding);
			}

			base.OnInitialized(E);
		}

		#endregion

		#region Event handling

		private void OnUnloaded(object Sender, RoutedEventArgs Args)
		{
			// Also removes the view subscription made in OnItemsCollectionViewChanged, so the view
			// no longer calls into this control.
			Unloaded -= OnUnloaded;

			if (ItemsCollectionView != null)
			{
				ItemsCollectionView.PropertyChanged -= OnItemsCollectionViewPropertyChanged;
			}
		}

		private void UpdateBindings()
		{
			// Both bindings are cleared first so that only the one matching the current mode stays
			// active.
			System.Windows.Data.BindingOperations.ClearBinding(this, TextProperty);
			System.Windows.Data.BindingOperations.ClearBinding(this, SelectedItemProperty);

			// keep synched with editable
			if (IsEditable)
			{
				// Typed text goes back to Value only when focus leaves (or on Enter, see
				// OnKeyDown), passing through the shared converter.
				var Binding = BindingCreator.CreateBinding("ItemsCollectionView.Value", this, Mode: BindingMode.TwoWay, UpdateTrigger: UpdateSourceTrigger.LostFocus, Converter: m_TextConveter);
				SetBinding(TextProperty, Binding);
			}
			else
			{
				var Binding = BindingCreator.CreateBinding("ItemsCollectionView.Selected", this, Mode: BindingMode.TwoWay, UpdateTrigger: UpdateSourceTrigger.PropertyChanged);
				SetBinding(SelectedItemProperty, Binding);
			}
		}

		protected override void OnKeyDown(KeyEventArgs E)
		{
			// Set on every key, so it is true only if the last key was Escape; it is reset after
			// the drop-down closes.
			IsClosedByEscape = (E.Key == Key.Escape);

			// Editable text normally updates its source on focus loss, so Enter pushes it at once.
			if ((E.Key == Key.Enter) &&
				IsEditable)
			{
				BindingExpression BindingExpression = GetBindingExpression(TextProperty);
				if (BindingExpression != null)
				{
					BindingExpression.UpdateSource();
				}
			}

			base.OnKeyDown(E);
		}

		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs E)
		{
			// In editable mode, item changes skip the base ComboBox handling.
			if (!IsEditable)
			{
				base.OnItemsChanged(E);
			}
		}

		private void OnItemsCollectionViewPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args)
		{
			if (Args.PropertyName == "Value")
			{
				// Invoke runs the refresh on the control's dispatcher thread and waits for it, so
				// the view may raise Value changes from another thread.
				Dispatcher.Invoke(new Action(UpdateTextValue));
			}
		}

		private void UpdateTextValue()
		{
			if (IsEditable)
			{
				var BindingExpression = GetBindingExpression(TextProperty);

				if (BindingExpression != null)
				{
					// Pulls the current Value into Text; in non-editable mode there is nothing to
					// refresh.
					BindingExpression.UpdateTarget();
				}
			}
		}

		#endregion

		#region Private methods

		private static void OnItemsCollectionViewChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
		{
			var Combobox = O as EditorComboBox;

			if (Combobox == null)
			{
				return;
			}

			// The PropertyChanged subscription moves from the old view to the new one, so only the
			// current view drives text refreshes.
			if (ChangedEventArgs.OldValue is System.ComponentModel.INotifyPropertyChanged)
			{
				((System.ComponentModel.INotifyPropertyChanged)ChangedEventArgs.OldValue).PropertyChanged -= Combobox.OnItemsCollectionViewPropertyChanged;
			}

			if (ChangedEventArgs.NewValue is System.ComponentModel.INotifyPropertyChanged)
			{
				((System.ComponentModel.INotifyPropertyChanged)ChangedEventArgs.NewValue).PropertyChanged += Combobox.OnItemsCollectionViewPropertyChanged;
			}
		}

		private static void OnIsEditableChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
		{
			var Combobox = O as EditorComboBox;

			if (Combobox == null)
			{
				return;
			}

			Combobox.UpdateBindings();
		}

		protected override void OnDropDownClosed(EventArgs e)
		{
			// The base call raises DropDownClosed first, so its handlers can still read
			// IsClosedByEscape before it is cleared.
			base.OnDropDownClosed(e);

			IsClosedByEscape = false;
		}

		#endregion
	}
}
