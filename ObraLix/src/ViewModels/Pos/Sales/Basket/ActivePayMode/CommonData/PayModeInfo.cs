/*
 * Tracks the basket's selected purchase and active pay mode, and exposes the pay, storno and
 * cheque kinds that the active pay mode sets for that purchase. The selected purchase becomes a
 * fuel kind id or a goods id, written into one of two editable values that are given to mappers
 * together with SetFuelKind or SetGoods. The basket's active pay mode is mapped the same way into
 * SetActivePayMode. Each of these paths ends in UpdateData, which finds the matching fuel info or
 * department info in the active pay mode, copies its three kinds into the exposed values and
 * listens for later changes to them. When there is no purchase, no pay mode or no matching entry,
 * the three values become null.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Catel;
using Catel.Data;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using Color = System.Windows.Media.Color;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
    internal class PayModeInfo : ObservableObjectBase, IPayModeInfo
    {
        private readonly IBasket m_Basket;
        /// <summary>
        /// Goods id of the selected purchase, or Id&lt;CGoods&gt;.Invalid when the purchase is not
        /// goods; this is the value the goods mapper reads.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CGoods>> m_CurrentGoodId = new DispatcherEditableValue<Id<CGoods>>();
        private readonly DispatcherEditableValue<Id<CFuelKind>> m_CurrentFuelKindId = new DispatcherEditableValue<Id<CFuelKind>>();

        /// <summary>
        /// The exposed kinds start as null, which is the same state SetDefaults restores.
        /// </summary>
        private readonly DispatcherEditableValue<TPayKind?> m_PayKind = new DispatcherEditableValue<TPayKind?>(default(TPayKind?));
        private readonly DispatcherEditableValue<TStornoKind?> m_StornoKind = new DispatcherEditableValue<TStornoKind?>(default(TStornoKind?));
        private readonly DispatcherEditableValue<TChequeKind?> m_ChequeKind = new DispatcherEditableValue<TChequeKind?>(default(TChequeKind?));

        private readonly DispatcherEditableValue<IActivePayMode> m_CurrentPayMode = new DispatcherEditableValue<IActivePayMode>();
        /// <summary>
        /// Collection listeners on the active pay mode's FuelInfos and DepartmentInfos; they are
        /// replaced on every SetActivePayMode call.
        /// </summary>
        private IWeakEventListener m_FuelInfosLestener;
        private IWeakEventListener m_DepartmentsListener;
        /// <summary>
        /// Value listeners on the matched info's three kinds; UpdateData destroys and rebuilds them
        /// each time it runs.
        /// </summary>
        private IWeakEventListener m_PayKindListener;
        private IWeakEventListener m_StornoKindListener;
        private IWeakEventListener m_ChequeKindListener;
        /// <summary>
        /// Set through the fuel kind mapper callback; UpdateData matches FuelInfos entries by its
        /// Id.
        /// </summary>
        private IFuelKind m_CurrentFuelKind;

        /// <summary>
        /// Set through the goods mapper callback; its Department value selects the DepartmentInfos
        /// entry.
        /// </summary>
        private IGoodData m_CurrentGoods;

        public PayModeInfo(IBasket Basket, IFuelKindsManager FuelKindsManager, IGoodsList GoodsList)
        {
            global::Catel.Argument.IsNotNull("Basket", Basket);
            global::Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            global::Catel.Argument.IsNotNull("GoodsDictionary", GoodsList);

            m_Basket = Basket;
            // Each mapper gets a null-object fallback and a setter callback, and is registered for
            // disposal together with this object.
            RegisterDisposable(new ManagerBasedItemMapper<IFuelKind, CFuelKind>(m_CurrentFuelKindId, NullFuelKind.Instance, SetFuelKind, FuelKindsManager));
            RegisterDisposable(new ManagerBasedItemMapper<IGoodData, CGoods>(m_CurrentGoodId, NullGoodData.Instance, SetGoods, GoodsList));

            // Pay modes are keyed by PayModeId, and Basket.DefaultPayMode is passed in ahead of
            // the fallback.
            RegisterDisposable(new ObservableCollectionItemMapper<IActivePayMode, CPayMode>(Basket.DefaultPayMode,
                NullActivePayMode.Instance,
                SetActivePayMode,
                Basket.ActivePayModes,
                A => A.PayModeId.GetVal<Id<CPayMode>>()));
            // The subscription keeps this object reachable from the basket, so OnDisposing removes
            // it.
            m_Basket.PropertyChanged += BasketOnPropertyChanged;

            // Seeds the ids from any purchase that is already selected when this object is
            // constructed.
            UpdateFromCurrentPurchase();
        }

        #region IPayModeInfo Members

        #region PayKind

        public IValue<TPayKind?> PayKind
        {
            get { return m_PayKind; }
        }


        #endregion

        #region StornoKind

        public IValue<TStornoKind?> StornoKind
        {
            get { return m_StornoKind; }
        }


        #endregion

        #region ChequeKind

        public IValue<TChequeKind?> ChequeKind
        {
            get { return m_ChequeKind; }
        }


        #endregion


        #region ActivePayMode

        public IValue<IActivePayMode> ActivePayMode
        {
            get { return m_CurrentPayMode; }
        }

        #endregion
        #endregion

        #region Protected Methods
        protected override void OnDisposing()
        {
            m_Basket.PropertyChanged -= BasketOnPropertyChanged;
        } 
        #endregion

        #region Private Methods

        private void BasketOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            // Other basket property changes cannot change the ids, so they are ignored.
            if (Args.PropertyName != "SelectedPurchase")
                return;

            UpdateFromCurrentPurchase();
        }

        /// <summary>
        /// Turns the selected purchase into at most one valid id. For example, a fuel purchase with
        /// FuelKindId 7 sets the fuel id to 7 and the goods id to Invalid, while no purchase, or
        /// one that is neither fuel nor goods, clears both ids.
        /// </summary>
        private void UpdateFromCurrentPurchase()
        {
            if (m_Basket.SelectedPurchase == null)
            {
                m_CurrentFuelKindId.Value = Id<CFuelKind>.Invalid;
                m_CurrentGoodId.Value = Id<CGoods>.Invalid;
                return;
            }
            if (!m_Basket.SelectedPurchase.IsFuel && !m_Basket.SelectedPurchase.IsGoods)
            {
                m_CurrentFuelKindId.Value = Id<CFuelKind>.Invalid;
                m_CurrentGoodId.Value = Id<CGoods>.Invalid;
                return;
            }

            if (m_Basket.SelectedPurchase.IsFuel)
            {
                m_CurrentFuelKindId.Value = (m_Basket.SelectedPurchase as IFuelPurchase).FuelKindId;
                m_CurrentGoodId.Value = Id<CGoods>.Invalid;
            }
            // This branch runs after the fuel branch, so a purchase that reports both IsFuel and
            // IsGoods ends with the fuel id Invalid and the goods id set.
            if (m_Basket.SelectedPurchase.IsGoods)
            {
                m_CurrentFuelKindId.Value = Id<CFuelKind>.Invalid;
                m_CurrentGoodId.Value = (m_Basket.SelectedPurchase as IGoodsPurchase).GoodsId;
            }
        }


        /// <summary>
        /// The old collection listeners are dropped first, so collections of a previous pay mode no
        /// longer trigger UpdateData.
        /// </summary>
        private void SetActivePayMode(IActivePayMode ActivePayMode)
        {
            DestroyListener(m_FuelInfosLestener);
            DestroyListener(m_DepartmentsListener);
            
            m_CurrentPayMode.Value = ActivePayMode;

            if (m_CurrentPayMode.Value != null)
            {
                if (m_CurrentPayMode.Value.FuelInfos != null)
                {
                    // Any change to FuelInfos reruns UpdateData through OnPayModeDataChanges.
                    m_FuelInfosLestener = RegisterWeakCollectionChangedEvent(
                    m_CurrentPayMode.Value.FuelInfos,
                    OnPayModeDataChanges);
                }
                if (m_CurrentPayMode.Value.DepartmentInfos != null)
                {
                    m_DepartmentsListener = RegisterWeakCollectionChangedEvent(
               m_CurrentPayMode.Value.DepartmentInfos,
               OnPayModeDataChanges);
                }

            }
            // Also runs when the new pay mode is null, in which case UpdateData falls back to
            // defaults.
            UpdateData();
        }


        /// <summary>
        /// Adding or removing entries can create or remove the entry that matches the current
        /// purchase, so the whole lookup is redone.
        /// </summary>
        private void OnPayModeDataChanges(object Sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            UpdateData();
        }



        

        private void SetGoods(IGoodData NewGoods)
        {
            m_CurrentGoods = NewGoods;
            UpdateData();
        }

        private void SetFuelKind(IFuelKind NewFuelKind)
        {
            m_CurrentFuelKind = NewFuelKind;
            UpdateData();
        }



        /// <summary>
        /// Rebuilds the exposed kinds from scratch by first dropping the previous value listeners,
        /// then applying either the defaults or the matching info. For example, a fuel purchase
        /// whose fuel kind Id matches an entry in FuelInfos copies and watches that entry's kinds,
        /// and with no match all three kinds become null.
        /// </summary>
        private void UpdateData()
        {
            DestroyListener(m_PayKindListener);
            DestroyListener(m_StornoKindListener);
            DestroyListener(m_ChequeKindListener);
            if (m_Basket.SelectedPurchase == null || m_CurrentPayMode.Value == null)
            {
                SetDefaults();
                return;
            }
            if (!m_Basket.SelectedPurchase.IsFuel && !m_Basket.SelectedPurchase.IsGoods)
            {
                SetDefaults();
                return;
            }

            if (m_Basket.SelectedPurchase.IsFuel)
            {
                // m_CurrentFuelKind holds whatever the mapper last supplied, which may be the
                // NullFuelKind fallback.
                ObraLix.Models.Pos.Sales.IFuelInfo lInfo = m_CurrentPayMode.Value.FuelInfos != null
                    ? m_CurrentPayMode.Value.FuelInfos.FirstOrDefault(t => t.Id == m_CurrentFuelKind.Id)
                    : null;


                if (lInfo != null)
                {
                    // The listeners are attached before the values are copied, and they keep the
                    // exposed values tracking the info afterwards.
                    m_PayKindListener = this.RegisterWeakValueChangedEvent(lInfo.PayKind, OnPayKindChanged);
                    m_StornoKindListener = this.RegisterWeakValueChangedEvent(lInfo.StornoKind, OnStornoKindChanged);
                    m_ChequeKindListener = this.RegisterWeakValueChangedEvent(lInfo.ChequeKind, OnChequeKindChanged);

                    m_PayKind.Value = lInfo.PayKind.GetVal<TPayKind>();
                    m_StornoKind.Value = lInfo.StornoKind.GetVal<TStornoKind>();
                    m_ChequeKind.Value = lInfo.ChequeKind.GetVal<TChequeKind>(); ;
                }
                else
                {
                    SetDefaults();

                }
            }

            if (m_Basket.SelectedPurchase.IsGoods)
            {
                // The entry is found by the department id of the current goods.
                IDepartmentInfo lInfo = m_CurrentPayMode.Value.DepartmentInfos != null
                    ? m_CurrentPayMode.Value.DepartmentInfos.FirstOrDefault(t => t.Id == m_CurrentGoods.Department.GetVal<Id<CDepartment>>())
                    : null;

                if (lInfo != null)
                {
                    m_PayKindListener = this.RegisterWeakValueChangedEvent(lInfo.PayKind, OnPayKindChanged);
                    m_StornoKindListener = this.RegisterWeakValueChangedEvent(lInfo.StornoKind, OnStornoKindChanged);
                    m_ChequeKindListener = this.RegisterWeakValueChangedEvent(lInfo.ChequeKind, OnChequeKindChanged);

                    // The goods branch copies the nullable values directly, while the fuel branch
                    // converts them through GetVal.
                    m_PayKind.Value = lInfo.PayKind.Value;
                    m_StornoKind.Value = lInfo.StornoKind.Value;
                    m_ChequeKind.Value = lInfo.ChequeKind.Value;
                }
                else
                {
                    SetDefaults();

                }
            }



        }




        private void OnPayKindChanged(object Sender, EventArgs Args)
        {
            // Sender is the info value that was registered in UpdateData, and its current value is
            // mirrored into the exposed value.
            IValue<TPayKind?> lVal = Sender as IValue<TPayKind?>;
            m_PayKind.Value = lVal.Value;
        }

        private void OnStornoKindChanged(object Sender, EventArgs Args)
        {
            IValue<TStornoKind?> lVal = Sender as IValue<TStornoKind?>;
            m_StornoKind.Value = lVal.Value;
        }

        private void OnChequeKindChanged(object Sender, EventArgs Args)
        {
            IValue<TChequeKind?> lVal = Sender as IValue<TChequeKind?>;
            m_ChequeKind.Value = lVal.Value;
        }




        /// <summary>
        /// A null value means the active pay mode gives no kinds for the selected purchase.
        /// </summary>
        private void SetDefaults()
        {
            m_PayKind.Value = null;
            m_StornoKind.Value = null;
            m_ChequeKind.Value = null;
        } 
        #endregion
    }
}
