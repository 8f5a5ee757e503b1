/*
 * Presents one goods purchase as a row in the sales list. Most row values are read straight from
 * the purchase. The goods name and article instead come from a goods record looked up by the
 * purchase's GoodsId through an item mapper over the goods list, with NullGoodData as its default.
 * The purchase's PropertyChanged event keeps that lookup current while the row is open, and
 * OnClosed detaches it.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Sales;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using CoreCli;

namespace ObraLix.ViewModels.Pos.Sales
{
    public class GoodsPurchaseListItemViewModel : GkViewModelBase
    {
        public static readonly Catel.Data.PropertyData PurchaseProperty = Catel.Data.ModelBase.RegisterProperty<IGoodsPurchase>("Purchase", typeof(IGoodsPurchase), null, null, true, true);
        public static readonly Catel.Data.PropertyData IsCanRemoveProperty = Catel.Data.ModelBase.RegisterProperty<bool>("IsCanRemove", typeof(bool), false, null, false, true);
        public static readonly Catel.Data.PropertyData GoodsProperty = Catel.Data.ModelBase.RegisterProperty<IGoodData>("Goods", typeof(IGoodData), null, null, true, true);
       
        /// <summary>
        /// Input to the goods mapper; assigning a new ID here is what moves the goods lookup on.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CGoods>> m_CurrentGoodsId = new DispatcherEditableValue<Id<CGoods>>();
        private readonly DispatcherEditableValue<string> m_Article = new DispatcherEditableValue<string>();

        [Catel.MVVM.Model]
        public IGoodsPurchase Purchase
        {
            get { return GetValue<IGoodsPurchase>(PurchaseProperty); }
            set { SetValue(PurchaseProperty, value); }
        }

        [Catel.MVVM.Model]
        private IGoodData Goods
        {
            get { return GetValue<IGoodData>(GoodsProperty); }
            set { SetValue(GoodsProperty, value); }
        }

        /// <summary>
        /// Read-only here; Catel fills it from the purchase's IsCanRemove property.
        /// </summary>
        [Catel.MVVM.ViewModelToModel("Purchase")]
        public bool IsCanRemove
        {
            get { return GetValue<bool>(IsCanRemoveProperty); }
        }
        public IValue<string> Article
        {
            get { return m_Article; }
        }

        public IValue<string> Name
        {
            // Reads from the current Goods, so it changes only when OnGoodChanged replaces Goods.
            get { return Goods.Name; }
        }

        public IValue<string> ForcedMarkedCode
        {
            get { return Purchase.ForcedMarkedCode; }
        }

        public IQuantity OrderAmount
        {
            get { return Purchase.OrderAmount; }
        }

        public IPrice OrderPrice
        {
            get { return Purchase.BasePrice; }
        }

        public ISum OrderSumMoney
        {
            get { return Purchase.OrderBaseSumMoney; }
        }

        public bool IsReturnedGoods
        {
            get { return Purchase.IsReturnedGoods; }
        }

        public IValue<Result> CanSale
        {
            get { return Purchase.CanSale; }
        }
        public GoodsPurchaseListItemViewModel(IGoodsPurchase Purchase,IGoodsList GoodsList)
        {
            Catel.Argument.IsNotNull("GoodsDictionary", GoodsList);
            Catel.Argument.IsNotNull(() => Purchase);

            this.Purchase = Purchase;

            // The mapper receives the ID value to watch, the NullGoodData default and
            // OnGoodChanged as its callback, and it is registered to be disposed with the view
            // model.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IGoodData, CGoods>(
                m_CurrentGoodsId,
                NullGoodData.Instance,
                OnGoodChanged,
                GoodsList));

            // The mapper is created first, so it is already attached to m_CurrentGoodsId when the
            // first ID is assigned.
            SetCurrentGoodsId();

            Purchase.PropertyChanged += PurchaseOnPropertyChanged;
        }



        protected override void OnClosed(bool? Result)
        {
            // Unsubscribes so a closed row stops reacting to the purchase, and the purchase's
            // event no longer holds a reference to it.
            Purchase.PropertyChanged -= PurchaseOnPropertyChanged;

            base.OnClosed(Result);
        }

        private void PurchaseOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            // Only a GoodsId change needs a new goods lookup; the other row values are read from
            // the purchase on each access.
            if (PropertyChangedEventArgs.PropertyName == "GoodsId")
            {
                SetCurrentGoodsId();
            }
        }

        private void SetCurrentGoodsId()
        {
            m_CurrentGoodsId.Value = Purchase.GoodsId;
        }

        private void OnGoodChanged(IGoodData Goods)
        {
            this.Goods = Goods;
            // The article is the goods ID as text, or empty when Id evaluates as false.
            m_Article.Value = Goods.Id ? Goods.Id.ToString() : "";
            // Name has no notification of its own because it reads through Goods, so bindings are
            // told here that it changed; Article is an observable value and updates itself.
            RaisePropertyChanged(() => Name);
        }
    }
}
