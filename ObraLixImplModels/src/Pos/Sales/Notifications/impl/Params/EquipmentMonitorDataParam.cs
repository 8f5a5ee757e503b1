/*
 * Mirrors two lists of equipment titles from an equipment monitor notification, one for expired
 * and one for warning equipment. It also keeps a flag for each list telling whether that list is
 * non-empty. UpdateImpl reads both lists from the source and updates each observable collection by
 * difference, so bound views get per-item changes. It then recomputes both flags from the updated
 * collections.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	// ================================================================================

	public class EquipmentMonitorDataParam : ParamsBase, IEquipmentMonitorDataParam
	{
		// --------------------------------------------------------------------------------

		public EquipmentMonitorDataParam( IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log ) :
			base( Notification, GkBasketNotification, Log )
		{
		}
		
		readonly ObservableCollection<string> m_ExpiredEquipment = new ObservableCollection<string>();
		readonly ObservableCollection<string> m_WarningEquipment = new ObservableCollection<string>();
		readonly EditableValue<bool> m_IsExpiredEquipments = new EditableValue<bool>();
		readonly EditableValue<bool> m_IsWarningEquipments = new EditableValue<bool>();

		// --------------------------------------------------------------------------------

		public ObservableCollection<string> ExpiredEquipment { get { return m_ExpiredEquipment; } }
		public ObservableCollection<string> WarningEquipment { get { return m_WarningEquipment; } }

		public IValue<bool> IsExpiredEquipments { get { return m_IsExpiredEquipments; } }
		public IValue<bool> IsWarningEquipments { get { return m_IsWarningEquipments; } }

		// --------------------------------------------------------------------------------

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			IGkEquipmentMonitorDataParams GkParams = GkBasketNotification.GetEquipmentMonitorDataParam();
			// If the source has no monitor block, both lists and both flags keep their previous
			// state.
			if( GkParams == null ) return;


			List<string> expiredEquipmentNew = new List<string>();
			{
				for ( uint n = 0, n_ = GkParams.GetExpiredEquipmentsCount(); n < n_; n++ )
				{
					// Titles are added as read, with no filtering, so null or repeated titles
					// reach the new list too.
					string val = GkParams.GetExpiredEquipmentTitle( n );
					expiredEquipmentNew.Add( val );
				}
			}

			// Both diffs are computed against the collection before it changes and compare titles
			// by value. In this file, additions are applied before removals.
			IList<string> expiredEquipmentAdded = DiffResolver.Added( m_ExpiredEquipment, expiredEquipmentNew, i => i );
			IList<string> expiredEquipmentRemoved = DiffResolver.Removed( m_ExpiredEquipment, expiredEquipmentNew, i => i );
			foreach ( string val in expiredEquipmentAdded )
			{
				m_ExpiredEquipment.Add( val );
			}
			foreach ( string val in expiredEquipmentRemoved )
			{
				// ObservableCollection.Remove drops only the first equal title, so a title held
				// twice loses one copy per reported removal.
				m_ExpiredEquipment.Remove( val );
			}

			{
				List<string> warningEquipmentNew = new List<string>();
				{
					for ( uint n = 0, n_ = GkParams.GetWarningEquipmentsCount(); n < n_; n++ )
					{
						string val = GkParams.GetWarningEquipmentTitle( n );
						warningEquipmentNew.Add( val );
					}
				}

				IList<string> warningEquipmentAdded = DiffResolver.Added( m_WarningEquipment, warningEquipmentNew, i => i );
				IList<string> warningEquipmentRemoved = DiffResolver.Removed( m_WarningEquipment, warningEquipmentNew, i => i );
				foreach ( string val in warningEquipmentAdded )
				{
					m_WarningEquipment.Add( val );
				}
				foreach ( string val in warningEquipmentRemoved )
				{
					m_WarningEquipment.Remove( val );
				}

				// Set only after both collections are updated, so each flag matches its list. For
				// example, two expired titles give true, and an empty warning list gives false.
				m_IsExpiredEquipments.Value = m_ExpiredEquipment.Count > 0; 
				m_IsWarningEquipments.Value = m_WarningEquipment.Count > 0; 
			}

		}
	}

	// ================================================================================
}
