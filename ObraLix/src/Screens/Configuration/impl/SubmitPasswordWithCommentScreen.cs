/*
 * Screen that takes a password and a comment and forwards them to a callback supplied as a screen
 * parameter. It returns whatever result that callback gives. The configuration manager is required
 * at construction and kept in a field.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Common;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.impl
{
	public class SubmitPasswordWithCommentScreen
		: GkScreenBase
		, ISubmitPasswordWithCommentScreen
	{
		private readonly IConfigurationManager m_ConfigurationManager;

		public SubmitPasswordWithCommentScreen(IConfigurationManager ConfigurationManager, ILog Log)
			: base(UiScreens.screen_CONFIGURATOR_SUBMITPASSWORDWITHCOMMENT, Log)
		{
			Catel.Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
			m_ConfigurationManager = ConfigurationManager;
			// Opening is allowed from construction on, with no further condition.
			SetCanOpen(CoreCli.Result.Ok);
		}


		/// <summary>
		/// Set from the screen parameter named ConfiguratorItem. Submit calls it directly, so it
		/// must be set before Submit runs.
		/// </summary>
		[ScreenParam("ConfiguratorItem", true)]
		public Func<string, string, CoreCli.Result> SubmitPasswordWithCommentFunc { get; private set; }

		public CoreCli.Result Submit(string Password, string Comment)
		{
			return SubmitPasswordWithCommentFunc(Password, Comment);
		}
	}
}
