/*
 * Screen that exposes a log manager model. The constructor rejects a null manager through
 * Argument.IsNotNull before storing it.
 */
using Catel;
using VelveTo.Authorization;
using CoreCli.Log;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Screens.Common;

namespace ObraLix.Screens.Configuration.LogManager {
	public class LogManagerScreen : GkScreenBase, ILogManagerScreen {
		public LogManagerScreen ( ILogManager LogManager, ILog Log ) : base( UiScreens.screen_CONFIGURATOR_LOGMANAGER, Log ) {
			Argument.IsNotNull( "LogManager", LogManager );
			this.LogManager = LogManager;
		}

		/// <summary>
		/// Set only in the constructor, so it is non-null afterwards.
		/// </summary>
		public ILogManager LogManager { get; private set; }
	}
}
