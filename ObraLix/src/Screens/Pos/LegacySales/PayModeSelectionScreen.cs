/*
 * Declares the screen for choosing a pay mode for a legacy pump. It registers under its own screen
 * identifier and takes one input, the pump, marked as a required screen parameter named
 * LegacyPump.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Screens.Common;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.LegacySales
{
    public class PayModeSelectionScreen : GkScreenBase, IPayModeSelectionScreen
    {
        #region Constructor

        public PayModeSelectionScreen(ILog Log)
            : base(UiScreens.screen_OPERATOR_LEGACY_PAYMODESELECTION, Log)
        {
        }

        #endregion

        #region ScreenInputParams

        /// <summary>
        /// The property has a private setter, so code outside this class cannot assign it.
        /// </summary>
        [ScreenParam("LegacyPump", Required: true)]
        public ILegacyPump LegacyPump { get; private set; }

        #endregion ScreenInputParams
    }
}
