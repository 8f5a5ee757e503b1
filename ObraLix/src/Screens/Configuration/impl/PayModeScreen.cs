/*
 * Pay mode item screen that hands the pay mode configurator and its screen identifier to the
 * checkable-item base and defines nothing further.
 */
using System;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.PayMode;
using CoreCli.Log;

namespace ObraLix.Screens.Configuration.impl
{
	[Serializable]
	public class PayModeScreen : CheckableItemScreen<IPayMode, CoreCs.BaseTypes.CPayMode>, IPayModeScreen
	{
		public PayModeScreen(IPayModeConfigurator PayModeConfigurator, ILog Log)
			: base(PayModeConfigurator, UiScreens.screen_CONFIGURATOR_PAYMODE, Log)
		{
		}
	}
}
