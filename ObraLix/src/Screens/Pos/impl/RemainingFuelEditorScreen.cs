/*
 * Declares the remaining fuel editor screen, which registers under its screen identifier with
 * navigation support and marks itself openable as soon as it is built. It takes one required
 * parameter, the remaining fuel document. That document is held in a Catel registered property, so
 * reads and writes go through GetValue and SetValue.
 */
using CoreCli.Log;
using Catel.Data;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    public class RemainingFuelEditorScreen : ScreenWithNavigation, IRemainingFuelEditorScreen
    {
        #region Constructor
        public RemainingFuelEditorScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_REMAININGFUELEDITOR, Log)
        {
            SetCanOpen(CoreResult.OK);
        }
        #endregion
        #region ScreenInputParams

        [ScreenParam("RemainingFuelEditor", Required: true)]
        public IRemainingFuelDocument RemainingFuelDocument { get { return GetValue<IRemainingFuelDocument>(RemainingFuelDocumentProperty); } private set { SetValue(RemainingFuelDocumentProperty, value); } }
        /// <summary>
        /// Registers the property with Catel; the getter and setter above use this PropertyData as
        /// their key, tied to the property named in the lambda.
        /// </summary>
        public static readonly PropertyData RemainingFuelDocumentProperty = RegisterProperty<RemainingFuelEditorScreen, IRemainingFuelDocument>(x => x.RemainingFuelDocument);
        #endregion ScreenInputParams
    }
}
