/*
 * Exposes the item edited through a configurator screen as an ICheckable, so callers can work with
 * its checked state without knowing the concrete item type.
 */
using CoreCs.Values.common.Value;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using Catel;

namespace ObraLix.Screens.Configuration.Common.impl
{
	public abstract class CheckableItemScreen<TItem, TId> : ConfiguratorItemScreen<TItem, TId>, ICheckableItemScreen<TItem, TId>
		where TItem : class, ICheckable, IConfiguratorModel<TId>
		where TId : struct
	{
		protected CheckableItemScreen(IConfigurator<TItem, TId> Configurator, UiScreens ScreenType, ILog Log)
			: base(Configurator, ScreenType, Log)
		{
		}

		/// <summary>
		/// Returns the same object as ConfiguratorItem; the TItem : ICheckable constraint is what
		/// makes this conversion compile.
		/// </summary>
		public ICheckable Checkable {
			get {
				return ConfiguratorItem;
			}
		}
	}
}
