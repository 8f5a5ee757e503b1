/*
 * Screen for checking a device's state. Both constructors pass the navigation and a screen id to
 * DeviceCheckStateScreenBase and call SetCanOpen with ParameterRangeOutOfScreen. The first
 * constructor uses the configurator device-check id.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCli;
using LibCsServices.ScreenNavigation;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.impl {
	public class DeviceCheckStateScreen : DeviceCheckStateScreenBase {
		public DeviceCheckStateScreen ( IGasKitNavigation GasKitNavigation, ILog Log ) :
			base( GasKitNavigation, UiScreens.screen_CONFIGURATOR_DEVICECHECKSTATE, Log ) {
			SetCanOpen( ResCode.ParameterRangeOutOfScreen );
		}

		public DeviceCheckStateScreen ( IGasKitNavigation GasKitNavigation, UiScreens ScreenType, ILog Log ) :
			base( GasKitNavigation, ScreenType, Log ) {
			SetCanOpen( ResCode.ParameterRangeOutOfScreen );
		}

		/// <summary>
		/// The device to check comes in as the screen parameter named CheckableDevice.
		/// </summary>
		[ScreenParam( "CheckableDevice", true )]
		public override ICheckable Checkable { get; protected set; }
	}
}
