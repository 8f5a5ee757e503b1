using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using CoreCli.Log;
using Catel.Data;
using VelveTo.Authorization;
using ObraLix.Services.GoodsExcelService.GoodsComon;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.DBaseGoods.Office
{
    /// <summary>   Goods import errors screen. </summary>
    public class GoodsImportErrorsScreen : ObraLix.Screens.Common.GkScreenBase, IGoodsImportErrorsScreen
    {

        #region CONSTRUCTION


        public GoodsImportErrorsScreen(ILog Log)
            : base(UiScreens.screen_OPERATOR_OFFICE_IMPORT_ERRORS, Log)
        {

        }

        #endregion



        #region PROPERTIES

        /// <summary>   Gets the import error collection </summary>
        /// <value> The excel format errors exception. </value>
        [ScreenParam("ExcelFormatErrors", true)]
        public IGoodsImportErrors ImportErrors { get; private set; }

        #endregion


    }
}
