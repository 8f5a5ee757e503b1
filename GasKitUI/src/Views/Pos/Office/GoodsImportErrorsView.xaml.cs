namespace GasKitUI.Views.Pos.Office
{
    using ObraLix.ViewModels.DBaseGoods.Office;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;

    /// <summary>
    /// Экранный UI для окна информации об ошибках загрузки товаров
    /// из файла Excel
    /// </summary>
    [ViewModelType(typeof(GoodsImportErrorsViewModel))]
    public partial class GoodsImportErrorsView : GkScreenControl
    {
        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        public GoodsImportErrorsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
