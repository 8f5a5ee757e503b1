namespace GasKitUI.Views.Configuration
{
    using ObraLix.ViewModels.Configuration;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsBaseControls.Helpers.FocusHelper;

    /// <summary>
    ///  Представление с вводом пароля для входа в конфигурацию
    /// </summary>
    [ViewModelType(typeof(ConfiguratorPasswordViewModel))]
    public partial class ConfiguratorPasswordView : GkScreenControl
    {
        #region .ctor

        /// <summary>
        ///     .ctor
        /// </summary>
        public ConfiguratorPasswordView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Private methods

        /// <summary>
        ///     Устанавливает фокус на поле ввода пароля
        /// </summary>
        /// <returns>
        /// Получилось ли установить фокус
        /// </returns>
        protected override bool SetDefaultFocus()
        {
            return FocusHelper.Focus(Tag: "Password", ElementToFocus: this.Password);
        }

        #endregion
    }
}
