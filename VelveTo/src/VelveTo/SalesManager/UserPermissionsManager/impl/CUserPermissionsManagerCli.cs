/*
 * Permissions manager that shares the fuel manager's update cycle. BeginUpdate and EndUpdate are
 * passed straight to the CSalesFuelManagerCli given at construction, and fuel user-access list
 * updates are re-raised as this object's ItemsListChanged event. It holds no native state and has
 * no disposal of its own.
 */
namespace VelveTo.SalesManager.UserPermissionsManager.impl
{
	using System;
	using VelveTo.Common;
	using System.Runtime.CompilerServices;
	using VelveTo;
	using VelveTo.SalesManager.FuelManager.impl;
    using CoreCli.Log;

	partial class CUserPermissionsManagerCli : IGkUserPermissionsManager
	{
		//////////////////////////////////////////////////////////////////////////
		#region Сobytie

		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsChangedEventArgs> ItemsChanged;

		/// <summary>
		/// Subscription add and remove are synchronized on this instance, so concurrent subscribers
		/// do not overwrite each other.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public virtual event System.EventHandler<VelveTo.ItemsListChangedEventArgs> ItemsListChanged;

		/// <summary>
		/// Elementy klassa Событие
		/// </summary>
		protected virtual void raise_ItemsChanged(object value0, VelveTo.ItemsChangedEventArgs value1)
		{
			// Reading the delegate into a local once avoids a null call if the last handler is
			// removed between the check and the invocation.
			System.EventHandler<VelveTo.ItemsChangedEventArgs> handler = this.ItemsChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		protected virtual void raise_ItemsListChanged(object value0, VelveTo.ItemsListChangedEventArgs value1)
		{
			System.EventHandler<VelveTo.ItemsListChangedEventArgs> handler = this.ItemsListChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		#endregion
		//////////////////////////////////////////////////////////////////////////
		#region Общие данные

		protected CSalesFuelManagerCli m_SalesFuelManagerCli;

//		/*-----------------------------------------------*/
		private CoreCli.Log.IGkLog m_Log;

		#endregion
		//////////////////////////////////////////////////////////////////////////
		#region ConstDestr
		/*-----------------------------------------------*/
		public CUserPermissionsManagerCli(CSalesFuelManagerCli SalesFuelManagerCli, CoreCli.Log.IGkLog Log)
		{
			m_Log = Log;
			// Not null-checked; a null value fails only later, when BeginUpdate or EndUpdate
			// dereference it.
			m_SalesFuelManagerCli = SalesFuelManagerCli;
		}


		#endregion
		////////////////////////////////////////////////////////////////////////
		#region Nest

		/*-----------------------------------------------*/
		public virtual void BeginUpdate()
		{
		// No flag is kept here, so update mode for this manager and for the fuel manager are the
		// same state.
		m_SalesFuelManagerCli.BeginUpdate();
		}
		/*-----------------------------------------------*/
		public virtual void EndUpdate()
		{
		m_SalesFuelManagerCli.EndUpdate();
		}


		/*-----------------------------------------------*/
		/// <summary>
		/// Подписка на обновление данных о правах на нефтепродукты
		///оповещение об этом м разослать окнам
		/// </summary>
		public void FuelStateUserAccessListUpdated(ItemsListChangedEventArgs Args)
		{
			// The fuel access-list notification is re-raised as received, with this manager as the
			// sender.
			raise_ItemsListChanged(this, Args);
		}

		#endregion
	}
}
