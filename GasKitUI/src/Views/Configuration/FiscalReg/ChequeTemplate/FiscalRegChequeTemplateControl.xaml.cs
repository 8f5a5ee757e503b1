using System.Windows;
using System.Windows.Media;
using Catel.MVVM.Views;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.ChequeTemplate;

namespace GasKitUI.Views.Configuration.FiscalReg.ChequeTemplate
{
    [ViewModelType(typeof(FiscalRegChequeControlViewModel))]
    public partial class FiscalRegChequeTemplateControl
    {
        public FiscalRegChequeTemplateControl()
        {
            InitializeComponent();

            var tf = new FormattedText("A", System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight,
                new Typeface(this.templateText.FontFamily, this.templateText.FontStyle, this.templateText.FontWeight, this.templateText.FontStretch), 
                this.templateText.FontSize, this.templateText.Foreground);
            TemplateTextLeftPadding = 7;
            TemplateTextCharacterWidth = tf.Width;
        }

        /// <summary>
        /// Тут можно бы было в боевом коде сделать трюк (привязка с конвертором к другому полю на форме)
        /// Но по идее этот компонент - не на форме и привязываться трюком можно только к другим компонентам
        /// Поэтому надо настраивать в коде
        /// </summary>
        public static readonly DependencyProperty TemplateTextCharacterWidthProperty =
            DependencyProperty.Register("TemplateTextCharacterWidth", typeof(double), typeof(FiscalRegChequeTemplateControl));
        
        [ViewToViewModel("", MappingType = ViewToViewModelMappingType.ViewToViewModel)]
        public double TemplateTextCharacterWidth
        {
            get { return (double)GetValue(TemplateTextCharacterWidthProperty); }
            private set { SetValue(TemplateTextCharacterWidthProperty, value); }
        }

        /// <summary>
        /// Тут можно бы было в боевом коде сделать трюк (привязка с конвертором к другому полю на форме)
        /// Но по идее этот компонент - не на форме и привязываться трюком можно только к другим компонентам
        /// Поэтому надо настраивать в коде
        /// </summary>
        public static readonly DependencyProperty TemplateTextLeftPaddingProperty =
            DependencyProperty.Register("TemplateTextLeftPadding", typeof(double), typeof(FiscalRegChequeTemplateControl));

        [ViewToViewModel("", MappingType = ViewToViewModelMappingType.ViewToViewModel)]
        public double TemplateTextLeftPadding
        {
            get { return (double) GetValue(TemplateTextLeftPaddingProperty); }
            private set { SetValue(TemplateTextLeftPaddingProperty, value); }
        }
    }
}
