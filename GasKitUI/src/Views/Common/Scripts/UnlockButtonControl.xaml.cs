using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace GasKitUI.Views.Common.Scripts
{
    /// <summary>
    /// Кнопка разблокировки редактирования конфигурации (ввод пароля конфигуратора);
    /// работает с моделью представления экрана конфигуратора, в который вложена
    /// (EnterPassword, ShowPasswordButton).
    /// </summary>
    public partial class UnlockButtonControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public UnlockButtonControl()
        {
            InitializeComponent();
        }
    }
}
