/*
 * Lists the overfilled purchases of a notification. A collection mapper builds an
 * OverfilledPurchaseInfo for each purchase id in the params, all sharing the params' basket and
 * the fuel kinds manager. The mapper is exposed as OverfilledPurchases.
 */
using System.Collections.ObjectModel;
using Catel;
using CoreCli.Log;
using CoreCs.Collections.impl;
using CoreCli;
using CoreCs.Collections;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Pos;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Models.Pos.PayMode;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using System.Windows.Threading;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class PurchaseOverfillParamViewModel : BaseNotificationParamViewModel<IPurchaseOverfillParam>
	{
		private readonly IFuelKindsManager m_FuelKindsManager;

		#region Constructors, Destructors

		public PurchaseOverfillParamViewModel(IPurchaseOverfillParam Params, IFuelKindsManager FuelKindsManager, IGkCommandFactory CommandFactory, ILog Log) : base(Params, CommandFactory, Log)
		{
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			// Assigned before the mapper is created, because the mapper's factory reads this field
			// and may run for ids already in the list.
			m_FuelKindsManager = FuelKindsManager;

			{
				var mapper = new ObservableCollectionMapper<OverfilledPurchaseInfo, Id<CPurchase>>(Params.OverfilledPurchases,
					Id => new OverfilledPurchaseInfo(Id, Params.Basket, m_FuelKindsManager));
				OverfilledPurchases = mapper;
				// Registered so the mapper, and with it the collection the view binds to, is
				// disposed together with this view model.
				RegisterDisposable(mapper);
			}
		}
		#endregion

		#region ViewModel Properties

		public ObservableCollection<OverfilledPurchaseInfo> OverfilledPurchases { get; private set; }
		#endregion


	}
}
