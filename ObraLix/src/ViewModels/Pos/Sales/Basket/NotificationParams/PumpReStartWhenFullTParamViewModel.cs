/*
 * Backs the notification shown when a pump restarts on a full tank. It exposes the tracked
 * purchase's current quantity, input mode flags, and expected order sum and volume. One mapper
 * follows the purchase by id in the params' basket purchases. Each replacement goes through the
 * Purchase setter, which raises change notices for all five exposed properties.
 */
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
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;


namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class PumpReStartWhenFullTParamViewModel : BaseNotificationParamViewModel<IPumpReStartWhenFullTParam>
	{
		#region Constructors, Destructors

		public PumpReStartWhenFullTParamViewModel(IPumpReStartWhenFullTParam Params, IGkCommandFactory CommandFactory, ILog Log) : base(Params, CommandFactory, Log)
		{
			{
				var mapper = new ObservableCollectionItemIdMapper<IPurchase, CPurchase>
					(Params.PurchaseId, 
					 NullFuelPurchase.Instance,
					 NewPurchase =>
						 {
							 // Non-fuel purchases fall back to NullFuelPurchase.Instance, which
							 // keeps Purchase non-null for the getters.
							 Purchase = NewPurchase as IFuelPurchase ?? NullFuelPurchase.Instance;
						 },
					 Params.Basket.Purchases
					 );
				RegisterDisposable(mapper);
			}
			

		}
		#endregion

		#region Additional Properties

		/// <summary>
		/// Private, so no notice is raised for Purchase itself; views bind to the derived
		/// properties instead.
		/// </summary>
		private IFuelPurchase Purchase
		{
			set 
			{
				m_Purchase = value;
				RaiseChanged();
			}
			get 
			{ 
				return m_Purchase;
			}
		}

		#endregion

		#region ViewModel Properties

		public IVolume DisplayCurrentQuantity
		{
			get
			{
				return Purchase.DisplayCurrentQuantity;
			}
		}
		public IValue<bool> IsFuelUserInputByVolume
		{
			get
			{
				return Purchase.IsFuelUserInputByVolume;
			}
		}
		public IValue<bool> IsFuelUserInputBySum
		{
			get
			{
				return Purchase.IsFuelUserInputBySum;
			}
		}
		public ISum DisplayExpectedOrderSumMoney
		{
			get
			{
				return Purchase.DisplayExpectedOrderSumMoney;
			}
		}
		public IVolume DisplayExpectedOrderVolume
		{
			get
			{
				return Purchase.DisplayExpectedOrderVolume;
			}
		}

		#endregion

		private IFuelPurchase m_Purchase;

		/// <summary>
		/// Must list every ViewModel property that reads Purchase; a property missing here would
		/// keep showing the previous purchase's value.
		/// </summary>
		private void RaiseChanged()
		{
			RaisePropertyChanged("DisplayCurrentQuantity");
			RaisePropertyChanged("IsFuelUserInputByVolume");
			RaisePropertyChanged("IsFuelUserInputBySum");
			RaisePropertyChanged("DisplayExpectedOrderSumMoney");
			RaisePropertyChanged("DisplayExpectedOrderVolume");
		}



	}
}
