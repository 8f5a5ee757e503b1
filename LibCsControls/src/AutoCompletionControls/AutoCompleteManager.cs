/*
 * Drives a suggestion popup for a text box by filtering values as the user types and letting the
 * user pick one with the keyboard or mouse. A ListBox is given at construction, and AttachTextBox
 * then hooks a text box. Each user edit asks DataProvider for values matching PropertyName, the
 * text and ItemsSource, and fills the list. IsAutoCompleting tells the host whether the popup
 * should be shown. Text written back into the box by this class is flagged so it does not start a
 * new search, and Dispose detaches every handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Catel;

using CoreCs.Services;

using LibCommonCs.Observable;

using LibCsBaseControls.Helpers;

namespace LibCsControls.AutoCompletionControls
{
	public sealed class AutoCompleteManager : ObservableObject, IDisposable
	{
		#region Attributes

		/// <summary>
		/// Text the user typed before arrow keys replaced it; restored when the selection moves off
		/// either end of the list.
		/// </summary>
		private string m_TextBeforeChangedByCode;
		/// <summary>
		/// True only inside UpdateText, so the TextChanged it causes is ignored instead of
		/// refiltering the list.
		/// </summary>
		private bool m_TextChangedByCode;

		private TextBox m_TextBox;
		private ScrollViewer m_ScrollViewer;
		private readonly ListBox m_ListBox;

		private bool m_Disabled;
		private bool m_IsAutoCompleting;

		#endregion

		#region Initialization

		public AutoCompleteManager(ListBox ListBox)
		{
			Argument.IsNotNull("ListBox", ListBox);

			m_ListBox = ListBox;

			m_ListBox.PreviewMouseLeftButtonDown += ListBox_PreviewMouseLeftButtonDown;
			m_ListBox.MouseLeftButtonUp += ListBox_MouseLeftButtonUp;

			// The ScrollViewer is found in the list box's own visual tree and is scrolled to the
			// top on each refill.
			m_ScrollViewer = m_ListBox.FindVisualChild<ScrollViewer>();
		}

		#endregion

		#region Public interface

		public IAutoCompletionService DataProvider
		{
			get;
			set;
		}

		public string PropertyName
		{
			get;
			set;
		}

		public IEnumerable ItemsSource
		{
			get;
			set;
		}

		public bool Disabled
		{
			get
			{
				return m_Disabled;
			}
			set
			{
				if (m_Disabled != value)
				{
					m_Disabled = value;
					RaisePropertyChanged("Disabled");

					// Turning the manager off also closes any open suggestion list.
					if (m_Disabled)
					{
						IsAutoCompleting = false;
					}
				}
			}
		}

		public bool IsAutoCompleting
		{
			get
			{
				return m_IsAutoCompleting;
			}
			set
			{
				if (m_IsAutoCompleting != value)
				{
					m_IsAutoCompleting = value;
					RaisePropertyChanged("IsAutoCompleting");
				}
			}
		}

		public void AttachTextBox(TextBox TextBox)
		{
			// Detaches any previous text box first, so only one text box feeds this manager;
			// passing null just detaches.
			UnSubscribe();
			m_TextBox = TextBox;

			if (m_TextBox != null)
			{
				m_TextBox.TextChanged += TextBox_TextChanged;
				m_TextBox.PreviewKeyDown += TextBox_PreviewKeyDown;
				m_TextBox.LostFocus += TextBox_LostFocus;
			}
		}

		#endregion

		#region IDisposable implementation

		public void Dispose()
		{
			UnSubscribe();

			m_ListBox.PreviewMouseLeftButtonDown -= ListBox_PreviewMouseLeftButtonDown;
			m_ListBox.MouseLeftButtonUp -= ListBox_MouseLeftButtonUp;
		}

		#endregion

		#region Private methods

		private void UnSubscribe()
		{
			if (m_TextBox != null)
			{
				m_TextBox.TextChanged -= TextBox_TextChanged;
				m_TextBox.PreviewKeyDown -= TextBox_PreviewKeyDown;
				m_TextBox.LostFocus -= TextBox_LostFocus;
			}

			m_TextBox = null;
		}

		#endregion

		#region Event handling

		void TextBox_TextChanged(object Sender, TextChangedEventArgs E)
		{
			TextBox TextBox = Sender as TextBox;

			if (m_TextChangedByCode || Disabled || DataProvider == null)
			{
				return;
			}

			// filter possible options
			string Text = TextBox.Text;

			// Clearing the box closes the list without asking the provider.
			if (String.IsNullOrEmpty(Text))
			{
				IsAutoCompleting = false;
				return;
			}

			IEnumerable<string> Values = DataProvider.GetAutoCompleteValues(PropertyName, Text, ItemsSource);
			PopulatePopupList(Values, TextBox.Text);
		}

		void TextBox_PreviewKeyDown(object Sender, KeyEventArgs E)
		{
			TextBox TextBox = Sender as TextBox;

			if (!IsAutoCompleting)
			{
				return;
			}

			// Enter keeps the current text, selects it and closes the list; Escape only closes it.
			// For both keys the index below stays the same, so the method returns early with the
			// key already handled.
			if (E.Key == Key.Enter)
			{
				IsAutoCompleting = false;
				TextBox.SelectAll();
				E.Handled = true;
			}
			else if (E.Key == Key.Escape)
			{
				IsAutoCompleting = false;
				E.Handled = true;
			}

			int SelectIndex = m_ListBox.SelectedIndex;

			switch (E.Key)
			{
				case Key.Up:
					// Example with 5 items: Up with nothing selected goes to index 4, and Up from
					// index 0 gives -1.
					if (SelectIndex == -1)
					{
						SelectIndex = m_ListBox.Items.Count - 1;
					}
					else
					{
						SelectIndex--;
					}
					break;

				case Key.Down:
					SelectIndex++;
					break;
			}

			if (SelectIndex == m_ListBox.SelectedIndex)
			{
				return;
			}

			string Text;

			// Moving past either end (e.g. Down from index 4 of 5 gives 5) clears the selection
			// and puts back the typed text, so arrow keys cycle through "typed text, items".
			if (SelectIndex < 0 || SelectIndex > m_ListBox.Items.Count - 1)
			{
				Text = m_TextBeforeChangedByCode;
				m_ListBox.SelectedIndex = -1;
			}
			else
			{
				m_ListBox.SelectedIndex = SelectIndex;
				m_ListBox.ScrollIntoView(m_ListBox.SelectedItem);
				Text = m_ListBox.SelectedItem as string;
			}

			UpdateText(Text, false);
			E.Handled = true;
		}

		void TextBox_LostFocus(object Sender, RoutedEventArgs E)
		{
			IsAutoCompleting = false;
		}

		void ListBox_PreviewMouseLeftButtonDown(object Sender, MouseButtonEventArgs E)
		{
			Point Point = E.GetPosition(m_ListBox);
			HitTestResult Hit = VisualTreeHelper.HitTest(m_ListBox, Point);

			if (Hit == null)
			{
				return;
			}

			// Pressing on an item is marked handled so the list does not select it on press; the
			// choice is applied on button release instead.
			for (DependencyObject HitTest = Hit.VisualHit; HitTest != null; HitTest = VisualTreeHelper.GetParent(HitTest))
			{
				if (HitTest is ListBoxItem)
				{
					E.Handled = true;
					return;
				}
			}
		}

		void ListBox_PreviewMouseMove(object Sender, MouseEventArgs E)
		{
			if (Mouse.Captured != null)
			{
				return;
			}

			Point Point = E.GetPosition(m_ListBox);
			HitTestResult Hit = VisualTreeHelper.HitTest(m_ListBox, Point);

			if (Hit == null)
			{
				return;
			}

			for (DependencyObject HitTest = Hit.VisualHit; HitTest != null; HitTest = VisualTreeHelper.GetParent(HitTest))
			{
				if (HitTest is ListBoxItem)
				{
					ListBoxItem Item = HitTest as ListBoxItem;
					Item.IsSelected = true;
					return;
				}
			}
		}

		void ListBox_MouseLeftButtonUp(object Sender, MouseButtonEventArgs E)
		{
			ListBoxItem Item = null;

			for (DependencyObject Dep = E.OriginalSource as DependencyObject; Dep != null; Dep = VisualTreeHelper.GetParent(Dep))
			{
				if (Dep is ListBoxItem)
				{
					Item = Dep as ListBoxItem;
					break;
				}
			}

			// A release over an item closes the list and writes that item's text into the box,
			// fully selected.
			if (Item != null)
			{
				IsAutoCompleting = false;
				UpdateText(Item.Content as string, true);
			}
		}

		#endregion

		#region Popuplist

		private void PopulatePopupList(IEnumerable<string> Items, string TextBoxText)
		{
			string Text = TextBoxText ?? string.Empty;

			m_ListBox.ItemsSource = Items;

			if (m_ListBox.Items.Count == 0)
			{
				IsAutoCompleting = false;
				return;
			}

			string First = m_ListBox.Items[0] as string;

			// A single suggestion equal to the typed text ignoring case is preselected, e.g.
			// typing "abc" with only "ABC" offered selects index 0.
			if (m_ListBox.Items.Count == 1 && Text.Equals(First, StringComparison.OrdinalIgnoreCase))
			{
				m_ListBox.SelectedIndex = 0;
			}
			else
			{
				m_ListBox.SelectedIndex = -1;
			}

			m_TextBeforeChangedByCode = Text;
			m_ScrollViewer = m_ListBox.FindVisualChild<ScrollViewer>();
			if (m_ScrollViewer != null)
			{
				m_ScrollViewer.ScrollToHome();
			}
			IsAutoCompleting = true;
		}

		private void UpdateText(string Text, bool SelectAll)
		{
			if (m_TextBox == null)
			{
				return;
			}

			m_TextChangedByCode = true;

			m_TextBox.Text = Text;

			if (SelectAll)
			{
				m_TextBox.SelectAll();
			}
			else
			{
				// Puts the caret after the inserted text so typing continues at its end.
				m_TextBox.SelectionStart = Text.Length;
			}

			m_TextChangedByCode = false;
		}


		#endregion
	}
}
