/*
 * Records the tab item's position within its parent ItemsControl's Items in Index once the item is
 * initialized. Without a parent the index is 0, and an item not found in Items gets the -1 that
 * IndexOf returns.
 */
namespace LibCsControls {
    using System.Windows;
    using System.Windows.Controls;

    public class ValidatableTabItem : TabItem {
        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register(
                "Index",
                typeof(int),
                typeof(ValidatableTabItem),
                new UIPropertyMetadata(null));

        protected override void OnInitialized(System.EventArgs e) {
            base.OnInitialized(e);
            var index = 0;
            if(Parent != null) {
                index = ((Parent as ItemsControl).Items).IndexOf(this);
            }
            Index = index;
        }

        public int Index {
            get { return (int)GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }
    }
}
