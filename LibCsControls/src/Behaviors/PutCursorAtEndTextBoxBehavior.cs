/*
 * Each time an attached TextBox gets focus, moves its caret to the end of the text; attached to
 * any other element it does nothing.
 */
namespace LibCsControls.Behaviors
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interactivity;

    public class PutCursorAtEndTextBoxBehavior : Behavior<UIElement>
    {
        private TextBox m_TextBox;

        protected override void OnAttached()
        {
            base.OnAttached();
            m_TextBox = AssociatedObject as TextBox;

            if (m_TextBox == null)
            {
                return;
            }

            m_TextBox.GotFocus += TextBoxGotFocus;
        }

        protected override void OnDetaching()
        {
            if (m_TextBox == null)
            {
                return;
            }

            m_TextBox.GotFocus -= TextBoxGotFocus;

            base.OnDetaching();
        }

        /// <summary>
        /// The text length is the position after the last character, so "abc" gives caret 3.
        /// </summary>
        private void TextBoxGotFocus(object sender, RoutedEventArgs routedEventArgs)
        {
            m_TextBox.CaretIndex = m_TextBox.Text.Length;
        }
    }
}
