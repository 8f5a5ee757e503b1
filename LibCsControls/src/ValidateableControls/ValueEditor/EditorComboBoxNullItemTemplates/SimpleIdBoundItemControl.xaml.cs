/*
 * Abstract user control that shows one text for an item. If its view model implements
 * ISimpleIdBoundItemControlViewModel and reports IsValid, the text is bound to the item or one of
 * its properties; otherwise it is set to the localized NoItemValueDisplay value.
 * SetDisplayContentBinding does this work and runs whenever PropertyName or NoItemValueDisplay
 * changes. Subclasses decide through IsValidViewModel whether it may act at all.
 * DesignSimpleIdBoundItemControl is the concrete subclass named in the type description provider,
 * and it always answers false, so it never touches the text.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Catel.Windows.Controls;
using LibCsControls.Common;
using Infralution.Localization.Wpf;
using LibCsBaseControls.Helpers;
using LibCsMvvm.ViewModels;
using LibCsBaseControls;

namespace LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates
{
    /// <summary>
    ///   Interaction logic for SimpleIdBoundItemControl.xaml
    /// </summary>
    [TypeDescriptionProvider(typeof(AbstractControlDescriptionProvider<SimpleIdBoundItemControl, DesignSimpleIdBoundItemControl>))]
    [ViewModelType(typeof(ViewModelBase))]
    public abstract partial class SimpleIdBoundItemControl : Catel.Windows.Controls.UserControl
    {
        #region LifeCycle

        public SimpleIdBoundItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checked first by SetDisplayContentBinding; false makes that method return without any
        /// change.
        /// </summary>
        protected abstract bool IsValidViewModel
        {
            get;
        }

        #endregion

        /// <summary>
        /// Exposes the contentText element from the XAML so subclasses can reach it.
        /// </summary>
        protected System.Windows.Controls.TextBlock ContentTextBlock
        {
            get { return contentText; }
        }

        /// <summary>
        /// Defaults to null, which binds the text to the whole Item.
        /// </summary>
        public static readonly DependencyProperty PropertyNameProperty = DependencyProperty.Register("PropertyName", typeof(string), typeof(SimpleIdBoundItemControl), new PropertyMetadata(null, OnPropertyNameChanged));

        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        /// <summary>
        /// Defaults to DisplayValues.UnsetValue. It is converted to a localized string by
        /// ResourceEnumConverter when the model is not valid.
        /// </summary>
        public static readonly DependencyProperty NoItemValueDisplayProperty =
            DependencyProperty.Register("NoItemValueDisplay",
            typeof(DisplayValues),
            typeof(SimpleIdBoundItemControl),
            new PropertyMetadata(DisplayValues.UnsetValue, OnNoItemValueDisplayChanged));

        public DisplayValues NoItemValueDisplay
        {
            get { return (DisplayValues)GetValue(NoItemValueDisplayProperty); }
            set { SetValue(NoItemValueDisplayProperty, value); }
        }

        protected void SetDisplayContentBinding()
        {
            if (!IsValidViewModel) return;
            var l_Model = ViewModel as ISimpleIdBoundItemControlViewModel;
            if (l_Model == null) return;

            if (l_Model.IsValid)
            {
                // Example: PropertyName Name gives the path Item.Name.Value, while a null or
                // whitespace PropertyName gives Item.
                var l_Binding = BindingCreator.CreateOneWayBinding(string.IsNullOrWhiteSpace(PropertyName) ? "Item" : string.Format("Item.{0}.Value", PropertyName), null);
                contentText.SetBinding(System.Windows.Controls.TextBlock.TextProperty, l_Binding);
            }
            else
            {
                // Setting a local value replaces any earlier one-way Text binding, so switching to
                // an invalid model shows the fallback text.
                contentText.SetValue(System.Windows.Controls.TextBlock.TextProperty, ResourceEnumConverter.ConvertToString(NoItemValueDisplay));
            }
        }

        private static void OnPropertyNameChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var l_Control = O as SimpleIdBoundItemControl;
            if (l_Control == null) return;
            l_Control.SetDisplayContentBinding();
        }

        private static void OnNoItemValueDisplayChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
        {
            var l_Control = D as SimpleIdBoundItemControl;
            if (l_Control == null) return;
            l_Control.SetDisplayContentBinding();
        }
    }

    [ViewModelType(typeof(ViewModelBase))]
    public class DesignSimpleIdBoundItemControl : SimpleIdBoundItemControl
    {
        #region LifeCycle

        /// <summary>
        ///   Initialisiert eine neue Instanz der <see cref="DesignSimpleIdBoundItemControl" /> Klasse.
        /// </summary>
        public DesignSimpleIdBoundItemControl()
        {
        }

        protected override bool IsValidViewModel
        {
            get
            {
                // Always false, so SetDisplayContentBinding does nothing for this type.
                return false;
            }
        }

        #endregion
    }
}
