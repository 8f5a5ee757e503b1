/*
 * Operator point-of-sale screen with no dependencies beyond a log; it takes no permission argument
 * and marks itself openable as soon as it is built.
 */
using System;
using System.ComponentModel.Composition;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class PosScreen : GkScreenBase, IPosScreen
    {
        public PosScreen(ILog Log)
            : base(UiScreens.screen_OPERATOR_POS, Log)
        {
            SetCanOpen(Results.Ok);
        }
    }
}
