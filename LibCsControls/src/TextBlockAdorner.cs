/*
 * Draws a small pale-yellow bordered label with the given text over the top-right corner of an
 * adorned element. The label is the adorner's single child, which it measures, arranges and
 * reports as both its visual and logical child. The label ignores hit testing, so mouse input goes
 * to what lies beneath.
 */
namespace LibCsControls {
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media;

    using LibCsServices.KeyboardNavigation.HintsManager;

    public class TextBlockAdorner : Adorner {

        ArrayList m_LogicalChildren;

        readonly Border tooltip;
        readonly UIElement adornedElement;

        public TextBlockAdorner(UIElement AdornedElement, string text) : base(AdornedElement) {
            adornedElement = AdornedElement;

            Border border = new Border();
            border.Background = new SolidColorBrush(Color.FromRgb(255, 255, 180));
            border.Padding = new Thickness(4, 1, 4, 1);
            border.BorderBrush = Brushes.Gray;
            border.BorderThickness = new Thickness(1);
            // The negative top and right margins push the label 5 units above and past the right
            // edge of its arranged slot.
            border.Margin = new Thickness(0, -5, -5, 0);

            var textBlock = new TextBlock {Text = text};
            textBlock.FontSize = 10;
            border.Child = textBlock;
            tooltip = border;

            IsHitTestVisible = false;

            // Registering the border as a child is what makes it render and take part in layout;
            // VisualChildrenCount and GetVisualChild below must agree with this single child.
            AddLogicalChild( tooltip );
            AddVisualChild( tooltip );
        }

        public TextBlockAdorner(UIElement UiElement, IHint Hint) : this(UiElement, Hint.Text)
        { }



        protected override Size MeasureOverride(Size Constraint) {
            tooltip.Measure(Constraint);
            return tooltip.DesiredSize;
        }

        protected override Size ArrangeOverride(Size FinalSize) {  
            // Aligns the label's right edge with the adorned element's right edge: for a 100-wide
            // element and a 30-wide label, x = 70.
            var location = new Point(adornedElement.RenderSize.Width - FinalSize.Width, 0);
            var resultRectangle = new Rect(location, FinalSize);
            tooltip.Arrange(resultRectangle);
            return FinalSize;
        }

        protected override int VisualChildrenCount {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int Index) {
            if(Index != 0) {
                throw new System.ArgumentOutOfRangeException("Index");
            }

            return tooltip;
        }

        protected override IEnumerator LogicalChildren {
            get {
                // The list is built once on first request and reused afterwards.
                if( m_LogicalChildren == null ) {
                    m_LogicalChildren = new ArrayList();
                    m_LogicalChildren.Add( tooltip );
                }
                return m_LogicalChildren.GetEnumerator();
            }
        }
    }
}
