namespace GasKitUI.Views.Configuration
{
    using ObraLix.ViewModels.Configuration;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsBaseControls.Helpers.FocusHelper;

    /// <summary>
    ///     Представление первого запуска конфигуратора
    /// </summary>
    [ViewModelType(typeof(ConfiguratorFirstLaunchViewModel))]
    public partial class ConfiguratorFirstLaunchView : GkScreenControl
    {
        #region .ctor

        /// <summary>
        ///     .ctor
        /// </summary>
        public ConfiguratorFirstLaunchView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Private methods

        /// <summary>
        ///     Устанавливает фокус на поле логина
        /// </summary>
        /// <returns>
        ///     Получилось ли установить фокус
        /// </returns>
        protected override bool SetDefaultFocus()
        {
            return FocusHelper.Focus(Tag: "Login", ElementToFocus: this.Login);
        }

        #endregion
    }
}
