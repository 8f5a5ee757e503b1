/*
 * Screen registered under the Demo identifier that takes only a log and adds nothing to its base.
 */
using System;
using System.ComponentModel.Composition;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class FuelTypesScreen : GkScreenBase
    {
        public FuelTypesScreen(ILog Log)
            : base(UiScreens.Demo, Log)
        {
        }
    }
}
