/*
 * Tracks which goods item the basket's selected purchase refers to and publishes a validity flag
 * and a display string. A basket PropertyChanged for SelectedPurchase rebuilds this state. When
 * the selection is a goods purchase, an id mapper is created over the goods list's items for its
 * GoodsId, with SetGoods as the callback and NullGoodData.Instance as the fallback. Any other
 * selection clears the values. SetGoods moves a weak PropertyChanged listener onto the current
 * goods so that Article changes refresh the string.
 */
using System;

using System.ComponentModel;
using Catel.Data;

using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Units.common;
using CoreCs.Values.common.Value;

using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using Log = CoreCli.Log;


namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
    public class GoodsInfo: ObservableObjectBase, IGoodsInfo, IDisposable
    {
		#region inner fields

        private readonly IBasket m_Basket;

        private readonly DispatcherEditableValue< bool > m_IsValid = new DispatcherEditableValue< bool >( );
        private readonly DispatcherEditableValue< string > m_GoodsName = new DispatcherEditableValue< string >();
        private readonly IGoodsList m_GoodsList;

        private readonly Log.ILog m_Log;

        /// <summary>
        /// Goods last passed to SetGoods; null when the selection is not a goods purchase.
        /// </summary>
        private IGoodData m_CurrentGoods;

        /// <summary>
        /// Weak listener on m_CurrentGoods, replaced whenever the goods or the selection change.
        /// </summary>
        private Catel.IWeakEventListener m_GoodsEventListener;
        private ObservableCollectionItemIdMapper<IGoodData,
                                                 CGoods> m_GoodsMapper;

		#endregion

        #region init

        public
        GoodsInfo( IBasket Basket, IGoodsList GoodsList, Log.ILog Log )
        {
            #region using Argument

            // Catel throws ArgumentNullException for a null argument, so an instance is never
            // built without a basket, list and log.
            Catel.Argument.
            IsNotNull( "Basket"         , Basket            ) ;
            Catel.Argument.
            IsNotNull( "GoodsDictionary", GoodsList         ) ;
            Catel.Argument.
            IsNotNull( "Log"            , Log               ) ;

            #endregion

            this.m_Basket = Basket;
            this.m_GoodsList = GoodsList;
            this.m_Log = Log;

            m_Basket.PropertyChanged += BasketOnPropertyChanged;
            // The first update covers a selection that already exists before any basket event.
            UpdateGoodsName();
        }

        public
        IValue<string> GoodArticle
        {
            get
            {
                return m_GoodsName;
            }
        }

        public
        IValue<bool> IsValid { get { return m_IsValid; } }

        #endregion

        #region event handlers

        private
        void BasketOnPropertyChanged( object Sender,
		                              PropertyChangedEventArgs Args )
        {
	        if( Args.PropertyName != "SelectedPurchase" )
	        {
		        return;
	        }
			UpdateGoodsName();
        }

		#endregion

        private
        void UpdateGoodsName()
        {
            // The old mapper and listener are released first so a previous goods item no longer
            // drives the string.
            DestroyDisposable( m_GoodsMapper );
            DestroyListener( m_GoodsEventListener );

            var goodsPurchase = m_Basket.SelectedPurchase as IGoodsPurchase;

            // Empty case: no selection, or a selection that is not an IGoodsPurchase, clears the
            // string and marks the info invalid.
            if(goodsPurchase == null)
            {
                m_CurrentGoods = null;
                m_GoodsName.Value = string.Empty;
                m_IsValid.Value = false;
                return;
            }

            // IsValid depends only on the purchase being an IGoodsPurchase, not on whether GoodsId
            // matches an item in the list.
            m_IsValid.Value = true;

            RegisterDisposable( m_GoodsMapper = new ObservableCollectionItemIdMapper<IGoodData, CGoods>( goodsPurchase.GoodsId,
                NullGoodData.Instance, 
                SetGoods,
                m_GoodsList.Items ) );
        }

        private
        void SetGoods( IGoodData Goods)
        {
            // The listener on the previous goods is dropped before attaching to the new one, so
            // only one goods item is watched.
            DestroyListener( m_GoodsEventListener );

            m_CurrentGoods    = Goods ;

            m_GoodsEventListener = RegisterWeakPropertyChangedEvent( m_CurrentGoods, 
                                                                     GoodsPropertyChangedHandler,
                                                                     "PropertyChanged" );

            SetGoodsName();
        }

        private
        void GoodsPropertyChangedHandler( object Sender,
		                                  PropertyChangedEventArgs ChangedEventArgs )
        {
	        // Only Article changes refresh the string; other property changes on the goods are
	        // ignored.
	        if( ChangedEventArgs.PropertyName != "Article" )
	        {
		        return;
	        }
            SetGoodsName();
        }


        private
        void SetGoodsName()
        {
            m_GoodsName.Value = m_CurrentGoods.Id
                                 ? m_CurrentGoods.Id.ToString()
                                 : "" ;
        }

        #region VM destroy

        protected
        override
        void OnDisposing()
        {
            // Detaches the basket handler attached in the constructor before base disposal runs.
            m_Basket.PropertyChanged -= BasketOnPropertyChanged;
            base.OnDisposing();
        }

        #endregion
    }
}
