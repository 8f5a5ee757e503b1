/*
 * Screen control for GoodsManagerViewModel, linked through the ViewModelType attribute; it adds no
 * code, so its layout and bindings come entirely from XAML.
 */
namespace GasKitUI.Views.Pos.Office
{
    using System.Diagnostics.CodeAnalysis;
    using ObraLix.ViewModels.DBaseGoods.Office;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;

    /// <summary>
    /// Экранный интерфейс для выбора товаров
    /// </summary>
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [ViewModelType(typeof(GoodsManagerViewModel))]
    public partial class GoodsManagerView : GkScreenControl
    {
        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public GoodsManagerView()
        {
            // Loads that XAML; without it the screen has no content.
            InitializeComponent();
        }

        #endregion

    }
}
