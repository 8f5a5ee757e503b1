/*
 * Holds one fuel kind's payment data for a pay mode: its pay, storno and cheque kinds, the price
 * that applies, whether payment is allowed, and its volume and sum limits. The public properties
 * first point at owned default objects, and UpdateFromFuelInfo and UpdateFromFuelLimit then point
 * them at the given info's or limit's own objects, raising property changes so that bindings read
 * them again. The price is picked from the info's cash or non-cash price according to the pay
 * kind, and picked again whenever that pay kind changes. SimpleInfoViewModel wraps an ISimpleInfo,
 * exposes its price, and registers the info for disposal.
 */
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.Common.Enums;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CashData;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode
{
    public class FuelInfoData : ObservableObjectBase
    {
        /// <summary>
        /// Watches the PayKind currently exposed; UpdateFromFuelInfo replaces it and
        /// SetDefaultsForInfo drops it.
        /// </summary>
        private Catel.IWeakEventListener m_PayKindChangedListener;


        /// <summary>
        /// Prices taken from the last applied info, between which SelectPrice chooses.
        /// </summary>
        private IPrice m_CashPrice;
        private IPrice m_NonCashPrice;
        /// <summary>
        /// Fallback price used with no info applied, or when the pay kind is neither cash nor
        /// non-cash.
        /// </summary>
        private readonly Price m_Price = new Price();


        /// <summary>
        /// The default pay kind is PAY_INVALID, so Allowed stays false until an info is applied.
        /// </summary>
        private readonly DispatcherEditableValue<TPayKind?> m_PayKind = new DispatcherEditableValue<TPayKind?>(TPayKind.PAY_INVALID);
        private readonly DispatcherEditableValue<TStornoKind?> m_StornoKind = new DispatcherEditableValue<TStornoKind?>(default(TStornoKind));
        private readonly DispatcherEditableValue<TChequeKind?> m_ChequeKind = new DispatcherEditableValue<TChequeKind?>(default(TChequeKind));


        private readonly Volume m_VolumeLimit = new Volume();
        private readonly Sum m_SumLimit = new Sum();
        private readonly DispatcherEditableValue<bool?> m_Allowed = new DispatcherEditableValue<bool?>();


        /// <summary>
        /// The defaults are applied before the mapper is created, so every property is non-null
        /// from the start.
        /// </summary>
        public FuelInfoData(Id<CFuelKind> Id, IFuelKindsManager FuelKindsManager)
        {
            this.Id = Id;

            
            SetDefaultsForInfo();
            SetDefaultsForLimit();
            // FuelKind has a private setter that raises nothing itself, so the callback raises the
            // change.
            RegisterDisposable(new ManagerBasedItemMapper<IFuelKind, CFuelKind>(Id, NullFuelKind.Instance, Kind =>
                                                                                                                 {
                                                                                                                     FuelKind = Kind;

                                                                                                                     RaisePropertyChanged("FuelKind");
                                                                                                                 }, FuelKindsManager));



        }


        public Id<CFuelKind> Id {get; private set; }
        public IFuelKind FuelKind { get; private set; }
        public IValue<bool?> Allowed
        {
            get { return m_Allowed; }
        }

        public IPrice Price { get; private set; }
        public IValue<TPayKind?> PayKind { get; private set; }
        public IValue<TStornoKind?> StornoKind { get; private set; }
        public IValue<TChequeKind?> ChequeKind { get; private set; }


        public IVolume VolumeLimit { get; private set; }
        public ISum SumLimit { get; private set; }



        



        /// <summary>
        /// The kinds and prices are stored before SelectPrice runs, so the price follows the new
        /// PayKind. For example, an info with PAY_NON_CASH exposes NonCashPrice and sets Allowed to
        /// true.
        /// </summary>
        public void UpdateFromFuelInfo(IFuelInfo Info)
        {
            PayKind = Info.PayKind;
            StornoKind = Info.StornoKind;
            ChequeKind = Info.ChequeKind;
            m_CashPrice = Info.CashPrice;
            m_NonCashPrice = Info.NonCashPrice;
            SelectPrice();

            DestroyListener(m_PayKindChangedListener);
            // The listener moves to the new info's PayKind so that later edits to it reselect the
            // price.
            m_PayKindChangedListener = this.RegisterWeakValueChangedEvent(PayKind, OnPayKindChanged);

            // PAY_INVALID is the fallback for GetVal, and any other pay kind counts as allowed.
            m_Allowed.Value = (PayKind.GetVal<TPayKind>(TPayKind.PAY_INVALID) != TPayKind.PAY_INVALID);
            RaiseInfosChanged();


        }



        public void UpdateFromFuelLimit(IFuelLimit Limit)
        {

            // The properties now point at the limit's own objects instead of the owned defaults.
            VolumeLimit = Limit.VolumeLimit;
            SumLimit = Limit.SumLimit;
            RaiselimitsChanged();

        }




        /// <summary>
        /// Restores the owned defaults and drops the listener, since PayKind no longer points at an
        /// info's value.
        /// </summary>
        public void SetDefaultsForInfo()
        {

            Price = m_Price;
            PayKind = m_PayKind;
            StornoKind = m_StornoKind;
            ChequeKind = m_ChequeKind;
            DestroyListener(m_PayKindChangedListener);
            m_Allowed.Value = false;
            m_CashPrice = null;
            m_NonCashPrice = null;
            RaiseInfosChanged();
        }


        public void SetDefaultsForLimit()
        {
            VolumeLimit = m_VolumeLimit;
            SumLimit = m_SumLimit;
            RaiselimitsChanged();
        }



        private void SelectPrice() 
        {
            // PAY_CASH selects the cash price, PAY_NON_CASH the non-cash price, and any other
            // value the owned default.
            switch(PayKind.GetVal<TPayKind>())
            {
                case TPayKind.PAY_CASH:
                    Price = m_CashPrice;
                    break;
                case TPayKind.PAY_NON_CASH:
                    Price = m_NonCashPrice;
                    break;
                default:
                    Price = m_Price;
                    break;
            }

            // Raised here as well, because a pay kind change does not go through
            // RaiseInfosChanged.
            RaisePropertyChanged("Price");
        }





        private void RaiseInfosChanged()
        {
            RaisePropertyChanged("Price");
            RaisePropertyChanged("PayKind");
            RaisePropertyChanged("StornoKind");
            RaisePropertyChanged("ChequeKind");
        }

        private void RaiselimitsChanged()
        {
            RaisePropertyChanged("VolumeLimit");
            RaisePropertyChanged("SumLimit");
        }




        /// <summary>
        /// An edit to the info's pay kind selects the price again and recomputes Allowed.
        /// </summary>
        private void OnPayKindChanged(object Sender, System.EventArgs Args)
        {
            SelectPrice();
            m_Allowed.Value = (PayKind.GetVal<TPayKind>(TPayKind.PAY_INVALID) != TPayKind.PAY_INVALID);
        }

    }



    public class SimpleInfoViewModel: GkViewModelBase
    {
        private readonly ISimpleInfo m_SimpleInfo;

        public SimpleInfoViewModel(ISimpleInfo SimpleInfo)
        {
            // The wrapped info is stored and registered for disposal in a single step.
            RegisterDisposable(m_SimpleInfo = SimpleInfo);
        }

        public IPrice Price
        {
            get
            {
                return m_SimpleInfo.Price;
            }
            
        }

        public IValue<string> FuelKind { get; set; }


        
    }
}
