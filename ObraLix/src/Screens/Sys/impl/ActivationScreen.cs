/*
 * Blocking modal screen shown during product activation, which can only be closed while the
 * activation client is idle.
 */
using CoreCs.Values.common.Value;
using CoreCli.Log;
using ObraLix.Models.ModulesAgent.CertificateGuard;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;
using CoreCli;
using VelveTo.ModulesAgent;

namespace ObraLix.Screens.Sys.impl
{
	public class ActivationScreen : BlockedModalScreen, IActivationScreen
	{
		public ActivationScreen(ICertificateGuard ActivationClient,
		                        IGasKitNavigation Navigation,
		                        ILog Log)
			: base(Navigation, UiScreens.screen_COMMON_ACTIVATION, Log)
		{
			this.ActivationClient = ActivationClient;
		}

		public ICertificateGuard ActivationClient {get; private set;}

		/// <summary>
		/// Any state other than SCGMIdle returns ERR_Activation_WrongActivationState_EC and leaves
		/// the screen shown. Only the idle state reaches Hide, and its Result is passed back to the
		/// caller.
		/// </summary>
		public Result CloseActivationScreen()
		{
			if (ActivationClient.ActivationState.GetVal() != TActivationState.SCGMIdle) {
				return (Result)ResCode.ERR_Activation_WrongActivationState_EC;
			}
			return Hide();
		}
	}
}
