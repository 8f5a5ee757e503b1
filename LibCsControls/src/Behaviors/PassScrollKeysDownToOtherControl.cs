/*
 * Sets up key forwarding for paging: PageUp and PageDown are always passed, Home and End only with
 * Control. For a ListBox target, Home and End also move the selection to the first or last row.
 */
namespace LibCsControls.Behaviors
{
    using System.Windows.Controls;
    using System.Windows.Input;

    public class PassScrollKeysDownToOtherControl : PassKeyDownToOtherControl
    {
        public PassScrollKeysDownToOtherControl()
        {
            Keys = new[] {Key.PageDown, Key.PageUp};
            KeysWithCtrl = new[] {Key.Home, Key.End};
        }

        /// <summary>
        /// The selection moves only when Target is a ListBox with items; five items make Ctrl+End
        /// select index 4.
        /// </summary>
        protected override void OnKeyDownPassed(KeyEventArgs KeyEventArgs)
        {
            var listBox = Target as ListBox;

            if (listBox == null)
            {
                return;
            }

            switch (KeyEventArgs.Key)
            {
                case Key.Home:
                    if (listBox.Items.Count > 0)
                    {
                        listBox.SelectedIndex = 0;
                    }
                    break;
                case Key.End:
                    if (listBox.Items.Count > 0)
                    {
                        listBox.SelectedIndex = listBox.Items.Count - 1;
                    }
                    break;
            }
        }
    }
}
