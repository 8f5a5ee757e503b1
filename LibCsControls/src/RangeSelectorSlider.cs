namespace LibCsControls {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections;
    using System.Collections.Specialized;

    using CoreCs.MethodExt;

    public class RangeSelectorSlider : System.Windows.Controls.Slider {

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(

                "ItemsSource",
                typeof(IList),
                typeof(RangeSelectorSlider),

                new PropertyMetadata(null, OnItemsSourceChanged)
                );

        public IList ItemsSource {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        void OnItemsSourceChanged(Object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs) {
            /* We're only listening to collection changes. IF the ItemsSource PropertyChanges
             * to a new List, SetMaximum is handled in the static Handler
             */
            if (ItemsSource == null) {
                return;
            }

            SetMaximum();
        }

        void SetMaximum() {
            // Maximum is exclusiv
            Maximum = ItemsSource != null ? ItemsSource.Count : 0;
        }

        static void OnItemsSourceChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
            var Slider = O as RangeSelectorSlider;

            // Connect or remove handler to Collection, if value is not null
            EventExt.HandleCollectionChanged(PropertyChangedEventArgs, Slider.OnItemsSourceChanged, (PropertyChangedEventHandler)null);

            // Update
            Slider.SetMaximum();
        }
    }
}
