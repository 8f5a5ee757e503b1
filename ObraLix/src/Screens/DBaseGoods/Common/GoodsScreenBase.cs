/*
 * Base for goods screens that share one goods manager. Opening any such screen makes sure the
 * manager's agent is running, starting it only when it is neither started nor already starting.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using Catel;
using CoreCli;

namespace ObraLix.Screens.DBaseGoods.Common
{
	public class GoodsScreenBase : GkScreenBase
	{
		private readonly IDBaseGoodsManager m_DBaseGoodsManager;
		
		/// <summary>
		/// Chains to the full constructor with a null permission.
		/// </summary>
		protected GoodsScreenBase(IDBaseGoodsManager DBaseGoodsManager,
		                          UiScreens ScreenType,
			                      ILog Log)
			: this(DBaseGoodsManager, ScreenType, null, Log)
		{
		}

		protected GoodsScreenBase(IDBaseGoodsManager DBaseGoodsManager,
		                          UiScreens ScreenType,
		                          IUserPermission Permission,
		                          ILog Log)
			: base(ScreenType, Permission, Log)
		{
			// Fails at construction rather than on the first open, where OnOpen dereferences the
			// manager.
			Argument.IsNotNull("DBaseGoodsManager", DBaseGoodsManager);
			m_DBaseGoodsManager = DBaseGoodsManager;
			// Marks the screen openable once construction succeeds.
			SetCanOpen((Result)ResCode.OK);
		}
		
		/// <summary>
		/// Runs the base open logic first, then the agent check.
		/// </summary>
		protected override void OnOpen()
		{
			base.OnOpen();
			// Checking IsStarting as well keeps a second StartAgent call from being made while a
			// start is still in progress.
			if (!m_DBaseGoodsManager.IsStarted.Value &&
			    !m_DBaseGoodsManager.IsStarting.Value)
			{
				m_DBaseGoodsManager.StartAgent();
			}
		}
	}
}
