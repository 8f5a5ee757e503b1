// Stand-in for the Extended WPF Toolkit (assembly WPFToolkit.Extended), which NuGet does not serve here.
// A plain color picker: a drop-down of color swatches (the named colors, plus the selected one if it has no name).
// IsOpen is whether the drop-down is open; SelectedColor is the chosen color.
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Xceed.Wpf.Toolkit
{
    public class ColorPicker : ComboBox
    {
        public static readonly DependencyProperty IsOpenProperty = IsDropDownOpenProperty;

        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color), typeof(ColorPicker),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        private static readonly DataTemplate SwatchTemplate = CreateSwatchTemplate();

        public ColorPicker()
        {
            ItemTemplate = SwatchTemplate;
            foreach (PropertyInfo property in typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                Items.Add(new SolidColorBrush((Color)property.GetValue(null, null)));
            }
            SelectItem(SelectedColor);
        }

        public bool IsOpen
        {
            get { return IsDropDownOpen; }
            set { IsDropDownOpen = value; }
        }

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs E)
        {
            base.OnSelectionChanged(E);
            var brush = SelectedItem as SolidColorBrush;
            if (brush != null)
            {
                SelectedColor = brush.Color;
            }
        }

        private static void OnSelectedColorChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
        {
            ((ColorPicker)D).SelectItem((Color)E.NewValue);
        }

        private void SelectItem(Color Color)
        {
            SolidColorBrush brush = Items.OfType<SolidColorBrush>().FirstOrDefault(b => b.Color == Color);
            if (brush == null)
            {
                brush = new SolidColorBrush(Color);
                Items.Insert(0, brush);
            }
            SelectedItem = brush;
        }

        private static DataTemplate CreateSwatchTemplate()
        {
            var swatch = new FrameworkElementFactory(typeof(Rectangle));
            swatch.SetValue(WidthProperty, 40.0);
            swatch.SetValue(HeightProperty, 14.0);
            swatch.SetValue(Shape.StrokeProperty, Brushes.Gray);
            swatch.SetBinding(Shape.FillProperty, new System.Windows.Data.Binding());
            var template = new DataTemplate(typeof(SolidColorBrush)) { VisualTree = swatch };
            template.Seal();
            return template;
        }
    }
}
