/*
 * Backs the notification about a pay mode without price while ordering by sum. Two mappers resolve
 * the old and new pay mode ids through the pay mode manager, and each replacement raises the
 * matching name property. A collection mapper turns every fuel purchase info in the params into a
 * PurchaseFuelInfo paired with the basket purchase of the same id. The mapper itself is exposed as
 * the Purchases collection and is disposed with this view model.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Units.common.v2.concrete;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCli;
using ObraLix.Models.Common;
using ObraLix.Models.Pos;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Models.Pos.PayMode;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;



namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class PayModeWithoutPriceWhileOrderBySumParamViewModel : BaseNotificationParamViewModel<IPayModeWithoutPriceWhileOrderBySumParam>
	{
		public PayModeWithoutPriceWhileOrderBySumParamViewModel(IPayModeWithoutPriceWhileOrderBySumParam Params, IPayModeManager PayModeManager, IFuelKindsManager FuelKindsManager, IGkCommandFactory CommandFactory, ILog Log) : base(Params, CommandFactory, Log)
		{
			Argument.IsNotNull("PayModeManager", PayModeManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			{
				var mapper = new ManagerBasedItemMapper<IPayMode, CPayMode>
					(Params.OldPayModeId,
					 NullPayMode.Instance,
					 NewOldPayMode =>
					 {
						 OldPayMode = NewOldPayMode;
					 },
					 PayModeManager);
				RegisterDisposable(mapper);
			}
			{
				var mapper = new ManagerBasedItemMapper<IPayMode, CPayMode>
					(Params.NewPayModeId,
					 NullPayMode.Instance,
					 NewNewPayMode =>
					 {
						 NewPayMode = NewNewPayMode;
					 },
					 PayModeManager);
				RegisterDisposable(mapper);
			}

			{
				var mapper = new ObservableCollectionMapper<PurchaseFuelInfo, IFuelPurchaseInfo>
					(Params.Purchases,
					 Info =>
						 {
							 // FirstOrDefault yields null when no basket purchase has this id, and
							 // the cast yields null for a non-fuel purchase; in either case null
							 // is passed on.
							 var FuelPurchase = Basket.Purchases.FirstOrDefault(t => t.Id == Info.PurchaseId) as IFuelPurchase;
							 var res = new PurchaseFuelInfo(Info, FuelPurchase, FuelKindsManager);
							 return res;
						 });
				RegisterDisposable(mapper);
				Purchases = mapper;
			}
		}

		#region Additional Properties

		/// <summary>
		/// Private, because only the name properties are exposed to the view.
		/// </summary>
		private IPayMode OldPayMode
		{
			get
			{
				return m_OldPayMode;
			}

			set
			{
				m_OldPayMode = value;
				// Raised because OldPayModeName reads the Name value of whichever pay mode is
				// current, so a new pay mode means a different value object.
				RaisePropertyChanged("OldPayModeName");
			}
		}

		private IPayMode NewPayMode
		{
			get
			{
				return m_NewPayMode;
			}

			set
			{
				m_NewPayMode = value;
				RaisePropertyChanged("NewPayModeName");
			}
		}

		#endregion

		#region Public Properties

		public ObservableCollection<PurchaseFuelInfo> Purchases { get; private set; }
		
		#endregion

		#region ViewModel Properties

		public IValue<string> OldPayModeName 
		{ 
			get 
			{ 
				return OldPayMode.Name;
			}
		}
		public IValue<string> NewPayModeName
		{ 
			get 
			{ 
				return NewPayMode.Name;
			}
		}
		#endregion


		private IPayMode m_OldPayMode;

		private IPayMode m_NewPayMode;



	}
}
