/*
 * Combines a date picker and a time picker into one nullable SelectedDate property. Edits in
 * either child build a new value from the date part of one and the time of the other; a value set
 * from outside is pushed back into both children. A guard flag stops the children's change
 * handlers from echoing that push back. Changes made through the children are marked pending, and
 * the binding source is updated explicitly when keyboard focus leaves the control or Enter is
 * pressed in the time picker.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Catel.Windows.Data;

namespace LibCsControls {
	/// <summary>
	/// Логика взаимодействия для GkDateTimePicker.xaml
	/// </summary>
	public partial class GkDateTimePicker : UserControl
	{
		/// <summary>
		/// Set when SelectedDate was changed from the children and cleared after the explicit
		/// source update.
		/// </summary>
		private bool m_NeedUpdateSourceOfSelectedDate;
		/// <summary>
		/// True only while UpdateChildrensDateTime writes to the children, so their change handlers
		/// skip rebuilding SelectedDate.
		/// </summary>
		private bool m_UpdatingChildsDate = false;

		public GkDateTimePicker()
		{
			InitializeComponent();
			// Subscribed by property name, so the children must expose SelectedDate and
			// SelectedTime.
			DependencyPropertyChangedHelper.SubscribeToDependencyProperty(datePicker, "SelectedDate", DatePickerDateChanged);
			DependencyPropertyChangedHelper.SubscribeToDependencyProperty(timePicker, "SelectedTime", TimePickerDateChanged);
			IsKeyboardFocusWithinChanged += OnIsKeyboardFocusWithinChanged;
			// PreviewKeyDown is used so Enter and Escape are seen before the child pickers handle
			// them.
			PreviewKeyDown += OnKeyDown;
		}

		private void OnIsKeyboardFocusWithinChanged(object Sender, DependencyPropertyChangedEventArgs Args)
		{
			// Losing keyboard focus within the whole control, not just one child, pushes any
			// pending edit.
			if ((bool)Args.NewValue == false)
			{
				UpdateSourceOfSelectedDate();
			}
		}

		private void UpdateSourceOfSelectedDate()
		{
			if (m_NeedUpdateSourceOfSelectedDate == true)
			{
				BindingExpression bindingExpression = GetBindingExpression(SelectedDateProperty);
				if (bindingExpression != null)
				{
					bindingExpression.UpdateSource();
				}
				m_NeedUpdateSourceOfSelectedDate = false;
			}
		}

		private void OnKeyDown(object S, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Enter:
					{
						// Enter in the date part opens its drop-down instead of committing.
						if (datePicker.IsKeyboardFocusWithin
							&& !datePicker.IsDropDownOpen)
						{
							datePicker.IsDropDownOpen = true;
						}

						// Enter in the time part pushes a pending edit to the source.
						if (timePicker.IsKeyboardFocusWithin)
						{
							UpdateSourceOfSelectedDate();
						}
						break;
					}
				case Key.Escape:
					{
						Debug.WriteLine("element = {0}", FocusManager.GetFocusedElement(this));
						if (datePicker.IsDropDownOpen)
						{
							datePicker.IsDropDownOpen = false;
						}
						break;
					}
			} //switch (e.Key)
			base.OnKeyDown(e);
		}

		#region SelectedDate

		/// <summary>
		/// Two-way by default with a PropertyChanged trigger. The callback keeps the children in
		/// sync with any value written here.
		/// </summary>
		public static readonly DependencyProperty SelectedDateProperty = DependencyProperty.RegisterAttached(
			"SelectedDate",
			typeof(DateTime?),
			typeof(GkDateTimePicker),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, PropertyChangedCallback) { DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }
			);

		public DateTime? SelectedDate
		{
			get { return (DateTime?)GetValue(SelectedDateProperty); }
			set { SetValue(SelectedDateProperty, value); }
		}
		#endregion


		#region IsDropDownOpen

		/// <summary>
		/// Shares DatePicker's IsDropDownOpen property definition.
		/// </summary>
		public static readonly DependencyProperty IsDropDownOpenProperty = DatePicker.IsDropDownOpenProperty.AddOwner(typeof(GkDateTimePicker));

		public bool IsDropDownOpen
		{
			get { return (bool)GetValue(IsDropDownOpenProperty); }
			set { SetValue(IsDropDownOpenProperty, value); }
		}
		#endregion

		private void TimePickerDateChanged(object Sender, EventArgs E)
		{
			if (m_UpdatingChildsDate)
			{
				return;
			}

			UpdateDateTimeFromChildrens();
		}

		private void DatePickerDateChanged(object Sender, EventArgs E)
		{
			if (m_UpdatingChildsDate)
			{
				return;
			}

			UpdateDateTimeFromChildrens();
		}

		/// <summary>
		/// Also fires when UpdateDateTimeFromChildrens sets SelectedDate; writing back equal values
		/// to the children is skipped by their equality checks.
		/// </summary>
		private static void PropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			(O as GkDateTimePicker).UpdateChildrensDateTime(PropertyChangedEventArgs.NewValue as DateTime?);
		}

		private void UpdateDateTimeFromChildrens()
		{
			// Null unless both children have a value. Year, month and day come from the date
			// picker, hour, minute and second from the time picker, and milliseconds are dropped.
			DateTime? newSelectedDate = datePicker.SelectedDate == null || timePicker.SelectedTime == null
				                            ? (DateTime?)null
				                            : new DateTime(datePicker.SelectedDate.Value.Year, datePicker.SelectedDate.Value.Month, datePicker.SelectedDate.Value.Day,
				                                           timePicker.SelectedTime.Value.Hour, timePicker.SelectedTime.Value.Minute, timePicker.SelectedTime.Value.Second);

			// Skipping equal values keeps a child edit that rebuilds the same moment from marking
			// the source as pending.
			if(SelectedDate != newSelectedDate)
			{
				SelectedDate = newSelectedDate;
				m_NeedUpdateSourceOfSelectedDate = true;
			}
		}

		private void UpdateChildrensDateTime(DateTime? DateTime)
		{
			m_UpdatingChildsDate = true;

			// The full value, time included, goes to the date picker; the time picker also gets
			// the full value below.
			if (datePicker.SelectedDate != DateTime)
			{
				datePicker.SelectedDate = DateTime;
			}

			if (timePicker.SelectedTime != DateTime)
			{
				timePicker.SelectedTime = DateTime;
			}

			m_UpdatingChildsDate = false;
		}
	}
}
