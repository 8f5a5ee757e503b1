/*
 * Shows the validation state of one configurator tab, picked by Index. Whenever DataContext or
 * Index changes, UpdateBindings looks up the tab's validator in TabsWithValidation and binds
 * HasErrors, Errors, HasWarnings and Warnings one-way to it, or rebinds them with no source when
 * there is none. Changes to those dependency properties are re-raised through
 * INotifyPropertyChanged. Mouse handlers open and close popups found by name in the applied
 * template.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using CoreCli;
using ObraLix.ViewModels.Configuration;
using ObraLix.ViewModels.Helpers;
using LibCsBaseControls.Helpers;
using LibCsControls;

namespace GasKitUI.Controls
{
	public partial class TabValidator : ContentControl, INotifyPropertyChanged
	{
		/// <summary>
		/// Position of this control's tab in TabsWithValidation; a change rebinds through
		/// OnIndexChanged.
		/// </summary>
		public static readonly DependencyProperty IndexProperty =
			DependencyProperty.Register("Index", typeof(int), typeof(TabValidator),
			                            new FrameworkPropertyMetadata(0, OnIndexChanged));
		public static readonly DependencyProperty HasErrorsProperty =
			DependencyProperty.Register("HasErrors", typeof(bool), typeof(ValidatableTabItem),
			                            new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ErrorsProperty =
			DependencyProperty.Register("Errors", typeof(IList<Result>), typeof(ValidatableTabItem),
			                            new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty HasWarningsProperty =
			DependencyProperty.Register("HasWarnings", typeof(bool), typeof(ValidatableTabItem),
			                            new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty WarningsProperty =
			DependencyProperty.Register("Warnings", typeof(IList<Result>), typeof(ValidatableTabItem),
			                            new FrameworkPropertyMetadata(null));

		public TabValidator()
		{
			InitializeComponent();

			// FindResource throws when the key cannot be found, so the template must be reachable
			// from this control's resources.
			ContentTemplate = (DataTemplate) FindResource("ValidatorTemplate");
			// Makes UpdateBindings run again whenever a new view model is assigned.
			DataContextChanged += OnDataContextChanged;
		}

		/// <summary>
		/// The empty delegate lets RaisePropertyChanged invoke the event without a null check.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged = delegate { };

		public int Index
		{
			get { return (int) GetValue(IndexProperty); }
			set { SetValue(IndexProperty, value); }
		}

		public bool HasErrors
		{
			get { return (bool) GetValue(HasErrorsProperty); }
			set { SetValue(HasErrorsProperty, value); }
		}

		public IList<Result> Errors
		{
			get { return (IList<Result>) GetValue(ErrorsProperty); }
			set { SetValue(ErrorsProperty, value); }
		}

		public bool HasWarnings
		{
			get { return (bool) GetValue(HasWarningsProperty); }
			set { SetValue(HasWarningsProperty, value); }
		}

		public IList<Result> Warnings
		{
			get { return (IList<Result>) GetValue(WarningsProperty); }
			set { SetValue(WarningsProperty, value); }
		}

		private void ShowWarningPopup(object Sender, MouseEventArgs E)
		{
			// The popup is searched for in the visual tree on each hover, so it must exist in the
			// applied template. A disabled popup is never opened.
			Popup warningPopup = UiHelper.FindVisualChild<Popup>(this, "WarningPopup");
			if (warningPopup.IsEnabled)
			{
				warningPopup.IsOpen = true;
			}
		}

		private void HideWarningPopup(object Sender, MouseEventArgs E)
		{
			// Closing skips the IsEnabled check, so leaving the control always closes the popup.
			Popup warningPopup = UiHelper.FindVisualChild<Popup>(this, "WarningPopup");
			warningPopup.IsOpen = false;
		}

		private void ShowErrorPopup(object Sender, MouseEventArgs E)
		{
			Popup errorPopup = UiHelper.FindVisualChild<Popup>(this, "ErrorPopup");
			if (errorPopup.IsEnabled)
			{
				errorPopup.IsOpen = true;
			}
		}

		private void HideErrorPopup(object Sender, MouseEventArgs E)
		{
			Popup errorPopup = UiHelper.FindVisualChild<Popup>(this, "ErrorPopup");
			errorPopup.IsOpen = false;
		}

		/// <summary>
		/// Only the four validation properties are forwarded as PropertyChanged; Index is not.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			if(e.Property == HasErrorsProperty)
				RaisePropertyChanged("HasErrors");
			if(e.Property == HasWarningsProperty)
				RaisePropertyChanged("HasWarnings");
			if(e.Property == ErrorsProperty)
				RaisePropertyChanged("Errors");
			if(e.Property == WarningsProperty)
				RaisePropertyChanged("Warnings");
			base.OnPropertyChanged(e);
		}

		private void RaisePropertyChanged(string PropertyName)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
		}

		/// <summary>
		/// Example: with Index 2 and three tabs, 3 &lt; 3 is false, so the properties bind to
		/// TabsWithValidation[2]. With two tabs, 2 &lt; 3 is true and they are rebound with no
		/// source.
		/// </summary>
		private void UpdateBindings()
		{
			IConfiguratorItemViewModelWithTabs configuratorItemViewModelWithTabs = DataContext as IConfiguratorItemViewModelWithTabs;
			if (configuratorItemViewModelWithTabs == null)
			{
				// Rebinding with a null source replaces any binding left over from a previous
				// DataContext.
				SetBinding("HasErrors", null, HasErrorsProperty);
				SetBinding("Errors", null, ErrorsProperty);
				SetBinding("HasWarnings", null, HasWarningsProperty);
				SetBinding("Warnings", null, WarningsProperty);
				return;
			}
			if (configuratorItemViewModelWithTabs.TabsWithValidation.Count < Index + 1)
			{
				SetBinding("HasErrors", null, HasErrorsProperty);
				SetBinding("Errors", null, ErrorsProperty);
				SetBinding("HasWarnings", null, HasWarningsProperty);
				SetBinding("Warnings", null, WarningsProperty);
				return;
			}
			IValidationResultsHelper validator = configuratorItemViewModelWithTabs.TabsWithValidation[Index];
			SetBinding("HasErrors", validator, HasErrorsProperty);
			SetBinding("Errors", validator, ErrorsProperty);
			SetBinding("HasWarnings", validator, HasWarningsProperty);
			SetBinding("Warnings", validator, WarningsProperty);
		}

		/// <summary>
		/// Overload of FrameworkElement.SetBinding, chosen by its parameter types. It builds a
		/// one-way binding from the path and source and puts it on the given property.
		/// </summary>
		private void SetBinding(string Path, IValidationResultsHelper Source,
		                        DependencyProperty PropertyToSet)
		{
			Binding binding = BindingCreator.CreateOneWayBinding(Path, Source);
			SetBinding(PropertyToSet, binding);
		}

		private void OnDataContextChanged(object Sender, DependencyPropertyChangedEventArgs ChangedEventArgs)
		{
			UpdateBindings();
		}

		/// <summary>
		/// Static WPF change callback; it hands off to the instance so the new Index takes effect.
		/// </summary>
		private static void OnIndexChanged(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
		{
			TabValidator tabValidator = O as TabValidator;
			tabValidator.UpdateBindings();
		}
	}
}
