/*
 * Generic configurator over a keyed item collection that also carries info, error and access
 * contracts and disposal; items are updatable reference types keyed by a struct id.
 */
using CoreCs.BaseTypes;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Common
{
	public interface IConfigurator<TItem, TId> : IItemsCollection<TItem, TId>, IConfiguratorInfo, IConfiguratorErrors, IConfiguratorAccess, System.IDisposable
		where TItem : class, IUpdatableModel<TId>
		where TId : struct
	{
		Result AddItem();
		/// <summary>
		/// This overload also reports the id of the created item through the out parameter.
		/// </summary>
		Result AddItem(out Id<TId> NewId);
		Result RemoveItem(Id<TId> Id);
	}
}
