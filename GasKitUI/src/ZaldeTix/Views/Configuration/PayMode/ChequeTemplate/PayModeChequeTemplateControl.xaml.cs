/*
 * Measures one character of the templateText box and publishes that width, with a fixed left
 * padding, as dependency properties that the ViewToViewModel mapping copies into the view model.
 * One measured letter stands for every character only while templateText keeps a fixed-width font.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using Catel.MVVM.Views;

namespace GasKitUI.Views.Configuration.PayMode.ChequeTemplate
{
    /// <summary>
    /// Контрол шаблонов печати для обычных чеков/служебных чеков.
    /// </summary>
    [ViewModelType(typeof (PayModeChequeTemplateViewModel))]
    public partial class PayModeChequeTemplateControl
    {
        #region Dependency Properties

        /// <summary>
        /// Registered without metadata, so it reads 0.0 until the constructor stores the measured
        /// width.
        /// </summary>
        public static readonly DependencyProperty TemplateTextCharacterWidthProperty =
            DependencyProperty.Register("TemplateTextCharacterWidth", typeof(double), typeof(PayModeChequeTemplateControl));

        /// <summary>
        /// Ширина одного символа в шаблоне (шаблон - шрифт Courier New)
        /// </summary>
        [ViewToViewModel(MappingType = ViewToViewModelMappingType.ViewToViewModel)]
        public double TemplateTextCharacterWidth
        {
            get { return (double)GetValue(TemplateTextCharacterWidthProperty); }
            private set { SetValue(TemplateTextCharacterWidthProperty, value); }
        }


        /// <summary>
        /// Also registered without metadata, so it reads 0.0 until the constructor assigns 7.
        /// </summary>
        public static readonly DependencyProperty TemplateTextLeftPaddingProperty =
            DependencyProperty.Register("TemplateTextLeftPadding", typeof(double), typeof(PayModeChequeTemplateControl));

        /// <summary>
        /// Левый отступ внутри текстового поля
        /// </summary>
        [ViewToViewModel(MappingType = ViewToViewModelMappingType.ViewToViewModel)]
        public double TemplateTextLeftPadding
        {
            get { return (double)GetValue(TemplateTextLeftPaddingProperty); }
            private set { SetValue(TemplateTextLeftPaddingProperty, value); }
        }

        #endregion

        public PayModeChequeTemplateControl()
        {
            // Must come first: the measurement below reads templateText's font, and that element
            // exists only after the XAML loads.
            InitializeComponent();

            // Lays out the letter A with templateText's family, style, weight, stretch, size and
            // brush; Width is its advance, e.g. 0.6 em at size 13.33 gives 8.0 pixels.
            var charSizes = new FormattedText(
                                "A",
                                CultureInfo.CurrentCulture,
                                FlowDirection.LeftToRight, 
                                new Typeface(
                                    templateText.FontFamily, 
                                    templateText.FontStyle,
                                    templateText.FontWeight, 
                                    templateText.FontStretch), 
                                templateText.FontSize, 
                                templateText.Foreground);

            // A constant, not read from templateText, so it stays 7 whatever padding the XAML
            // sets.
            TemplateTextLeftPadding = 7;
            // Measured once here; later font changes on templateText leave this value unchanged.
            TemplateTextCharacterWidth = charSizes.Width;
        }
    }
}
