using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using CoreCli.Log;
using Catel.Data;
using VelveTo.Authorization;
using ObraLix.Services.GoodsExcelService.GoodsComon;
using LibCsServices.ScreenNavigation;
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
