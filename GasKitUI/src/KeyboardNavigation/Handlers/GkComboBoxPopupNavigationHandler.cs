using ObraLix.Services.KeyboardNavigation;
using LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxPopUp;
using LibCsMvvm.ViewModels;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    ///     Обработчик горячих клавиш компонента GkComboBoxPopup
    /// </summary>
    internal class GkComboBoxPopupNavigationHandler
        : GasKitNavigationHandler<GkComboBoxPopup, GkComboBoxPopUpViewModel>
    {
        #region constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="HotKeysManager">Hot keys manager</param>
        /// <param name="Log">log object.</param>
        public GkComboBoxPopupNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        #endregion constructor

        #region override

        /// <summary>
        ///     Обновление маршрутов нажатий клавиш
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
        }

        #endregion override
    }
}
