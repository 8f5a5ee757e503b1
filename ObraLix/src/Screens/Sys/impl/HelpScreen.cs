namespace ObraLix.Screens.Sys.impl
{
	using CoreCli.Log;

	using VelveTo.Authorization;

	using ObraLix.Screens.Common;

	using ResCodes = CoreCli.ResCode;

	/// <summary>
	/// Help screen
	/// </summary>
	[System.Serializable]
	public class HelpScreen : GkScreenBase, IHelpScreen
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Log">Log</param>
		public HelpScreen(ILog Log) : base(UiScreens.screen_COMMON_HELP, Log)
		{
			SetCanOpen(ResCodes.Unavailable.Cli());
		}
	}
}
