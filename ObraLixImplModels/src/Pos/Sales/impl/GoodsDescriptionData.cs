/*
 * Builds a read-only snapshot of one goods item for a return: the constructor copies id, name,
 * department, service flag, previously returned quantity and sale prices from the return data
 * once, and the properties only expose those values afterwards.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using System.Collections.ObjectModel;

namespace ObraLixImpl.Models.Pos.Sales.impl {
    internal class GoodsDescriptionData : IGoodsDescriptionData {

        /// <summary>
        /// Created up front so GetGoodsPrevReturned can fill it in place; PreviouslyReturned hands
        /// out this same instance.
        /// </summary>
        private readonly Quantity m_PreviouslyReturned = new Quantity();

        public GoodsDescriptionData( IGkGoodsReturnGoodsData GkGoodsReturnData ) {
            Id = GkGoodsReturnData.GetGoodsId();
            GoodsName = GkGoodsReturnData.GetGoodsName();
            DepartmentId = GkGoodsReturnData.GetGoodsDepartmentId();
            DepartmentName = GkGoodsReturnData.GetGoodsDepartmentName();
            IsService = GkGoodsReturnData.IsGoodsService();
            GkGoodsReturnData.GetGoodsPrevReturned( m_PreviouslyReturned );
            ReturnPrices = new ObservableCollection<IPrice>();
            Price p;
            // Adds one Price per sale price, in source order; an empty list leaves ReturnPrices
            // empty.
            foreach( var GoodsSalePrice in GkGoodsReturnData.GetGoodsSalePricesList() ) {
                // A fresh Price each pass keeps the entries from sharing one object.
                p = new Price();
                p.SetDoubleData( GoodsSalePrice );
                ReturnPrices.Add( p );
            }

        }

        public Id<CGoods> Id {
            get;
            private set;
        }

        public string GoodsName {
            get;
            private set;
        }

        public Id<CDepartment> DepartmentId {
            get;
            private set;
        }

        public string DepartmentName {
            get;
            private set;
        }

        public bool IsService {
            get;
            private set;
        }

        public IQuantity PreviouslyReturned {
            get {
                return m_PreviouslyReturned;
            }
        }

        /// <summary>
        /// Only the reference is private; callers can still add or remove prices.
        /// </summary>
        public ObservableCollection<IPrice> ReturnPrices {
            get;
            private set;
        }
    }
}
