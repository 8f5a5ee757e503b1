using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Sys
{
    /// <summary>
    /// Состояние активации лицензии в заголовке рабочего экрана
    /// (модель представления ActivationInfoViewModel регистрируется в App.RegisterMainWindowViewModelType).
    /// </summary>
    public partial class ActivationInfoControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public ActivationInfoControl()
        {
            InitializeComponent();
        }
    }
}
