namespace GasKitUI.Views.Pos.Office
{
    using ObraLix.Services.GoodsExcelService.GoodsComon;
    using ObraLix.ViewModels.DBaseGoods.Office;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsControls;

    /// <summary>
    /// Экранный UI для окна загруки товаров
    /// </summary>
    [ViewModelType(typeof(GoodsImportViewModel))]
    public partial class GoodsImportView : GkScreenControl
    {
        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        public GoodsImportView()
        {
            InitializeComponent();
        }

        #endregion

    }

    /// <summary>
    /// Грид, содержащий данные о статусе обработки файла Excel.
    /// Получен путем наследования класса
    /// <see cref="GkDataGrid{GoodsCatalogUpdateStateDataModel}"/>
    /// </summary>
    public class GoodsCatalogUpdateStateDataGrid :
        GkDataGrid<IGoodsCatalogUpdateState>
    {

    }
}
