/*
 * Copies the card balance result from a basket notification into values and collections that can
 * be bound and watched. UpdateImpl is invoked through the base class with the native notification
 * and reads the result params once. When they are present, it copies the scalar fields into held
 * value objects and then reconciles four collections against fresh id lists taken from the same
 * params. Each exposed object is created once in a readonly field and then edited in place, so
 * observers keep the same instances across updates. Fuel entries are private FuelLimitInfo objects
 * whose limits are re-read by fuel kind on each update.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Catel;
using Catel.Collections;
using Catel.MVVM;

using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	public class SolroZoCardsCardBalanceResultParam : ParamsBase, ISolroZoCardsCardBalanceResultParam
	{
		public SolroZoCardsCardBalanceResultParam( ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log )
			: base( Notification, GkBasketNotification, Log )
		{

		}

		/// <summary>
		/// These fields are readonly, so the property getters below always hand out the same
		/// instances; updates fill these objects rather than replacing them.
		/// </summary>
		private readonly ValidatableValue< string >						m_CardNumber	= new ValidatableValue< string >();
		private readonly ValidatableValue< TSolroZoCardsTypes? >			m_CardType      = new ValidatableValue< TSolroZoCardsTypes? >();
		private readonly ValidatableValue< string >						m_ReplyText     = new ValidatableValue< string >();
		private readonly ValidatableValue< Result? >					m_Result		= new ValidatableValue< Result? >();
		private readonly Sum												m_TotalAvailableBonuses	= new Sum();
		private readonly Sum											m_TotalSumLimit		= new Sum();
		private readonly FastObservableCollection< Id< CDepartment > >	m_Departments	= new FastObservableCollection< Id< CDepartment > >();
		private readonly FastObservableCollection< IFuelLimitInfo >		m_FuelInfos		= new FastObservableCollection< IFuelLimitInfo >();
		private readonly FastObservableCollection< Id< CDepartment > >	m_ConflictDepartments	= new FastObservableCollection< Id< CDepartment > >();
		private readonly FastObservableCollection< Id< CFuelKind > >	m_ConflictFuelKinds		= new FastObservableCollection< Id< CFuelKind > >();

		public IValue< string >				CardNumber						{ get { return m_CardNumber; } }
		public IValue< TSolroZoCardsTypes? >	CardType						{ get { return m_CardType; } }
		public IValue< string >				ReplyText						{ get { return m_ReplyText; } }
		public IValue< Result? >			Result							{ get { return m_Result; } }
		public ISum							TotalAvailableBonuses			{ get { return m_TotalAvailableBonuses; } }
		public ISum							TotalSumLimit					{ get { return m_TotalSumLimit; } }
		public ObservableCollection< Id< CDepartment > >			Departments				{ get { return m_Departments; } }
		public ObservableCollection< IFuelLimitInfo >				FuelInfos				{ get { return m_FuelInfos; } }
		public ObservableCollection< Id< CDepartment > >			ConflictDepartments		{ get { return m_ConflictDepartments; } }
		public ObservableCollection< Id< CFuelKind > >				ConflictFuelKinds		{ get { return m_ConflictFuelKinds; } }

		protected override void UpdateImpl( IGkBasketNotifications GkBasketNotification )
		{
			// A null result means the notification carries no balance result, so the method
			// returns and leaves every value and collection as it was.
			var LocalNotificationParams = GkBasketNotification.GetSolroZoCardsCardBalanceResultParam();
			if( LocalNotificationParams == null )
				return;

			// Each getter writes into the holder it is given instead of returning a value, which
			// is how the exposed properties change without being reassigned.
			LocalNotificationParams.GetCardNumber( m_CardNumber );
			LocalNotificationParams.GetCardType( m_CardType );
			LocalNotificationParams.GetReplyText( m_ReplyText );
			LocalNotificationParams.GetResult( m_Result );
			LocalNotificationParams.GetTotalAvailableBonuses( m_TotalAvailableBonuses );
			LocalNotificationParams.GetTotalSumLimit( m_TotalSumLimit );

			// The collections are synced after the scalar values, each from its own count and
			// index getters on the same params.
			SyncDepartments( LocalNotificationParams );
			SyncFuelInfos  ( LocalNotificationParams );
			SyncConflictedEntities( LocalNotificationParams );
			
		}

		private void SyncDepartments( IGkSolroZoCardsCardBalanceResultParams NotificationParams )
		{
			var SourceDepartments = new List< Id< CDepartment > >();
			// Indexes run from zero up to the reported count; a count of zero leaves the source
			// list empty, and the current collection is still diffed against it.
			for( uint K = 0, I = NotificationParams.GetDepartmentsCount(); K < I; K++ )
				SourceDepartments.Add( NotificationParams.GetDepartmentId( K ) );

			// Ids serve as their own keys here, so entries are compared by id equality.
			var AddedDepartments = DiffResolver.Added  ( m_Departments, SourceDepartments, Id=>Id );
			var RemovedDepartments = DiffResolver.Removed( m_Departments, SourceDepartments, Id=>Id );

			// Additions are applied before removals, and only the differing ids touch the
			// collection, so observers receive per-item changes rather than a rebuilt list.
			AddedDepartments.ForEach( t => m_Departments.Add( t ) );
			RemovedDepartments.ForEach( t => m_Departments.Remove( t ) );
		}

		private void SyncFuelInfos( IGkSolroZoCardsCardBalanceResultParams NotificationParams )
		{
			var SourceFuelInfos = new List< Id< CFuelKind > >();
			for( uint K = 0, I = NotificationParams.GetFuelInfosCount(); K < I; K++ )
				SourceFuelInfos.Add( NotificationParams.GetFuelKindId( K ) );

			// Fuel entries are matched to source ids through FuelKindId, so the same kind keeps
			// its FuelLimitInfo object across updates.
			var AddedInfos = DiffResolver.Added  ( m_FuelInfos, SourceFuelInfos, Info=>Info.FuelKindId );
			var RemovedInfos = DiffResolver.Removed( m_FuelInfos, SourceFuelInfos, Info=>Info.FuelKindId );
			var UpdatedInfos = DiffResolver.Updated( m_FuelInfos, SourceFuelInfos, Info=>Info.FuelKindId );

			// New ids get a FuelLimitInfo built from the same params, which reads its limits at
			// once; matched existing entries only refresh their limits in place.
			AddedInfos.ForEach   ( t => m_FuelInfos.Add( new FuelLimitInfo( t, NotificationParams ) ) );
			RemovedInfos.ForEach ( t => m_FuelInfos.Remove( t ) );
			UpdatedInfos.ForEach ( t => ((t as FuelLimitInfo)).Update( NotificationParams ) );
		}

		/// <summary>
		/// Conflicted departments and conflicted fuel kinds are reconciled in two separate blocks
		/// that follow the same pattern as SyncDepartments, keyed by the id itself.
		/// </summary>
		private void SyncConflictedEntities( IGkSolroZoCardsCardBalanceResultParams NotificationParams )
		{
			{
				var ConflictedDepartmentIds = new List< Id< CDepartment > >();
				for ( uint K = 0, I = NotificationParams.GetConflictedDepartmentsCount(); K < I; K++ )
					ConflictedDepartmentIds.Add( NotificationParams.GetConflictedDepartmentId( K ) );

				var AddedConflictedDepartments = DiffResolver.Added( m_ConflictDepartments, ConflictedDepartmentIds, Id => Id );
				var RemovedConflictedDepartments = DiffResolver.Removed( m_ConflictDepartments, ConflictedDepartmentIds, Id => Id );

				AddedConflictedDepartments  .ForEach( t => m_ConflictDepartments.Add( t ) );
				RemovedConflictedDepartments.ForEach( t => m_ConflictDepartments.Remove( t ) );
			}

			{
				var ConflictedFuelKinds = new List< Id< CFuelKind > >();
				for ( uint K = 0, I = NotificationParams.GetConflictedFuelKindsCount(); K < I; K++ )
					ConflictedFuelKinds.Add( NotificationParams.GetConflictedFuelKindId( K ) );

				var AddedConflictedFuelKinds = DiffResolver.Added( m_ConflictFuelKinds, ConflictedFuelKinds, Id => Id );
				var RemovedConflictedFuelKinds = DiffResolver.Removed( m_ConflictFuelKinds, ConflictedFuelKinds, Id => Id );

				AddedConflictedFuelKinds.ForEach( t => m_ConflictFuelKinds.Add( t ) );
				RemovedConflictedFuelKinds.ForEach( t => m_ConflictFuelKinds.Remove( t ) );
			}
		}



		/// <summary>
		/// Holds the sum and volume limits for one fuel kind; the kind is fixed at construction and
		/// only the limits change.
		/// </summary>
		private class FuelLimitInfo : ObservableObjectBase, IFuelLimitInfo
		{
			private readonly Sum		m_SumLimit		= new Sum();
			private readonly Volume		m_VolumeLimit	= new Volume();

			public FuelLimitInfo( Id< CFuelKind > FuelKindId, IGkSolroZoCardsCardBalanceResultParams Params )
			{
				Argument.IsNotNull( "Params", Params );
				// The id must be set before Update runs, because Update looks up both limits by
				// FuelKindId.
				this.FuelKindId = FuelKindId;
				Update( Params );
			}

			public Id< CFuelKind >	FuelKindId { get; private set; }
			public ISum				SumLimit				{ get { return m_SumLimit; } }
			public IVolume			VolumeLimit				{ get { return m_VolumeLimit; } }
			

			/// <summary>
			/// Refills the existing Sum and Volume objects from the params for this entry's fuel
			/// kind; the Argument check rejects a null params argument.
			/// </summary>
			public void Update( IGkSolroZoCardsCardBalanceResultParams Params )
			{
				Argument.IsNotNull( "Params", Params );

				Params.GetSumLimit( FuelKindId, m_SumLimit );
				Params.GetVolumeLimit( FuelKindId, m_VolumeLimit );
			}
		}
	}
}
