/*
 * An editor text box with an optional clear button taken from its template. The button is shown
 * only when there is text, and clicking it empties the text.
 */
using System.Windows;
using System.Windows.Controls;
using LibCsControls.ValidateableControls.ValueEditor;

namespace LibCsControls
{
	public class ClearableTextBox : EditorTextBox
	{
		private Button m_ClearButton;

		#region Overrides of FrameworkElement

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// A template without PART_ClearButton leaves the box without clearing and without the
			// text handler.
			m_ClearButton = GetTemplateChild("PART_ClearButton") as Button;
			if (m_ClearButton == null)
			{
				return;
			}
			UpdateClearButtonVisibility();
			m_ClearButton.Click += ClearButtonOnClick;
			TextChanged += OnTextChanged;
		}

		#endregion

		private void OnTextChanged(object Sender, TextChangedEventArgs ChangedEventArgs)
		{
			if (m_ClearButton == null)
			{
				return;
			}
			UpdateClearButtonVisibility();
		}

		private void UpdateClearButtonVisibility()
		{
			// Hidden rather than Collapsed keeps the button's layout space, so the text area does
			// not resize as text comes and goes.
			m_ClearButton.Visibility = string.IsNullOrEmpty(Text) ? Visibility.Hidden : Visibility.Visible;
		}

		private void ClearButtonOnClick(object Sender, RoutedEventArgs RoutedEventArgs)
		{
			Text = "";
		}
	}
}
