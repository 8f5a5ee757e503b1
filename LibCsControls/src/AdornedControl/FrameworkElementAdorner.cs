using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using LibCsControls.Attached.Adorners;

namespace LibCsControls.AdornedControl
{
    /// <summary>
    /// Adorner that shows a framework element (AdornerContent) over or beside the adorned element.
    /// The content is placed by its HorizontalAlignment/VerticalAlignment together with the
    /// AdornerBehavior placement and offset attached properties set on the content.
    /// </summary>
    public class FrameworkElementAdorner : Adorner, IDisposable
    {
        public static readonly DependencyProperty AdornerContentProperty = DependencyProperty.Register(
            "AdornerContent", typeof(FrameworkElement), typeof(FrameworkElementAdorner),
            new PropertyMetadata(null, OnAdornerContentChanged));

        private readonly FrameworkElement m_AdornedElement;
        private readonly List<ReadOnlyPropertyCopy> m_Copies = new List<ReadOnlyPropertyCopy>();
        private FrameworkElement m_Child;

        public FrameworkElementAdorner(FrameworkElement AdornedElement)
            : base(AdornedElement)
        {
            m_AdornedElement = AdornedElement;
        }

        public FrameworkElement AdornerContent
        {
            get { return (FrameworkElement)GetValue(AdornerContentProperty); }
            set { SetValue(AdornerContentProperty, value); }
        }

        /// <summary>
        /// Copies the value of a read-only attached property of the adorned element to the content,
        /// now and whenever it changes (read-only properties can not be bound).
        /// </summary>
        public void BindAttachedReadOnlyProperty(DependencyProperty Property, Action<DependencyObject, object> Setter)
        {
            var copy = new ReadOnlyPropertyCopy(this, Property, Setter);
            m_Copies.Add(copy);
            copy.Attach();
            copy.Apply();
        }

        public void Dispose()
        {
            m_Copies.ForEach(Copy => Copy.Detach());
            m_Copies.Clear();
            SetChild(null);
            BindingOperations.ClearAllBindings(this);
        }

        protected override int VisualChildrenCount
        {
            get { return m_Child == null ? 0 : 1; }
        }

        protected override Visual GetVisualChild(int Index)
        {
            if (m_Child == null || Index != 0)
                throw new ArgumentOutOfRangeException("Index");
            return m_Child;
        }

        protected override System.Collections.IEnumerator LogicalChildren
        {
            get { return (m_Child == null ? new object[0] : new object[] { m_Child }).GetEnumerator(); }
        }

        protected override Size MeasureOverride(Size Constraint)
        {
            if (m_Child != null)
                m_Child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return m_AdornedElement.RenderSize;
        }

        protected override Size ArrangeOverride(Size FinalSize)
        {
            if (m_Child == null)
                return FinalSize;

            Size adorned = m_AdornedElement.RenderSize;
            double width = m_Child.DesiredSize.Width;
            double height = m_Child.DesiredSize.Height;

            double x = Position(m_Child.HorizontalAlignment == HorizontalAlignment.Left, m_Child.HorizontalAlignment == HorizontalAlignment.Right,
                m_Child.HorizontalAlignment == HorizontalAlignment.Stretch, AdornerBehavior.GetHorizontalAdornerPlacement(m_Child), adorned.Width, ref width);
            double y = Position(m_Child.VerticalAlignment == VerticalAlignment.Top, m_Child.VerticalAlignment == VerticalAlignment.Bottom,
                m_Child.VerticalAlignment == VerticalAlignment.Stretch, AdornerBehavior.GetVerticalAdornerPlacement(m_Child), adorned.Height, ref height);

            double offsetX = AdornerBehavior.GetAdornerOffsetX(m_Child);
            double offsetY = AdornerBehavior.GetAdornerOffsetY(m_Child);
            if (!double.IsNaN(offsetX))
                x += offsetX;
            if (!double.IsNaN(offsetY))
                y += offsetY;

            m_Child.Arrange(new Rect(x, y, width, height));
            return FinalSize;
        }

        /// <summary>
        /// Start of the content along one axis: inside the adorned element at the near or far edge,
        /// outside of it (beside the edge), or across the edge (centered on it).
        /// </summary>
        private static double Position(bool Near, bool Far, bool Stretch, AdornerPlacement Placement, double AdornedSize, ref double Size)
        {
            if (Stretch)
            {
                Size = AdornedSize;
                return 0;
            }
            if (Near)
            {
                switch (Placement)
                {
                    case AdornerPlacement.Outside: return -Size;
                    case AdornerPlacement.Across: return -Size / 2;
                    default: return 0;
                }
            }
            if (Far)
            {
                switch (Placement)
                {
                    case AdornerPlacement.Outside: return AdornedSize;
                    case AdornerPlacement.Across: return AdornedSize - Size / 2;
                    default: return AdornedSize - Size;
                }
            }
            return (AdornedSize - Size) / 2;
        }

        private static void OnAdornerContentChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
        {
            var adorner = (FrameworkElementAdorner)D;
            adorner.SetChild(E.NewValue as FrameworkElement);
        }

        private void SetChild(FrameworkElement Child)
        {
            if (m_Child != null)
            {
                RemoveVisualChild(m_Child);
                RemoveLogicalChild(m_Child);
            }

            m_Child = Child;

            if (m_Child != null)
            {
                // A content already hosted elsewhere must leave its old adorner first.
                var oldParent = VisualTreeHelper.GetParent(m_Child) as FrameworkElementAdorner;
                if (oldParent != null && oldParent != this)
                    oldParent.AdornerContent = null;

                AddLogicalChild(m_Child);
                AddVisualChild(m_Child);
                m_Copies.ForEach(Copy => Copy.Apply());
            }

            InvalidateMeasure();
        }

        private class ReadOnlyPropertyCopy
        {
            private readonly FrameworkElementAdorner m_Owner;
            private readonly DependencyProperty m_Property;
            private readonly Action<DependencyObject, object> m_Setter;
            private readonly DependencyPropertyDescriptor m_Descriptor;

            public ReadOnlyPropertyCopy(FrameworkElementAdorner Owner, DependencyProperty Property, Action<DependencyObject, object> Setter)
            {
                m_Owner = Owner;
                m_Property = Property;
                m_Setter = Setter;
                m_Descriptor = DependencyPropertyDescriptor.FromProperty(Property, Owner.m_AdornedElement.GetType());
            }

            public void Attach()
            {
                if (m_Descriptor != null)
                    m_Descriptor.AddValueChanged(m_Owner.m_AdornedElement, OnValueChanged);
            }

            public void Detach()
            {
                if (m_Descriptor != null)
                    m_Descriptor.RemoveValueChanged(m_Owner.m_AdornedElement, OnValueChanged);
            }

            public void Apply()
            {
                if (m_Owner.m_Child != null)
                    m_Setter(m_Owner.m_Child, m_Owner.m_AdornedElement.GetValue(m_Property));
            }

            private void OnValueChanged(object Sender, EventArgs Args)
            {
                Apply();
            }
        }
    }
}
