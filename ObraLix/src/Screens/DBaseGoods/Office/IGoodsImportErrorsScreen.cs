using ObraLix.Services.GoodsExcelService.GoodsComon;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office
{
    public interface IGoodsImportErrorsScreen
    {
        /// <summary>   Gets the import error collection </summary>
        /// <value> The excel format errors exception. </value>
        IGoodsImportErrors ImportErrors { get; }
    }
}
