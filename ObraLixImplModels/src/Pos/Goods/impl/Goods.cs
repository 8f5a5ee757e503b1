namespace ObraLixImpl.Models.Pos.Goods.impl {
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager.GoodsManager;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Goods;
    using ObraLixImpl.Models.Common.impl;

    /// <summary>
    /// Goods to be sold is POS
    /// </summary>
    internal sealed class Goods : UpdatableModel<CGoods, IGkSalesGoodsManager>, IGoods {

        #region Properties

        /// <summary>
        /// Gets or sets the article property value.
        /// </summary>
        /// <value>The article.</value>
        public string Article {
            get { return GetValue<string>(ArticleProperty); }
            private set { SetValue(ArticleProperty, value); }
        }
        /// <summary>
        /// Register the Article property so it is known in the class.
        /// </summary>
        public static readonly Catel.Data.PropertyData ArticleProperty =
           Catel.Data.ModelBase.RegisterProperty("Article", typeof(string), null);

        /// <summary>
        /// Gets or sets the department id property value.
        /// </summary>
        /// <value>The department id.</value>
        public Id<CDepartment> DepartmentId {
            get { return GetValue<Id<CDepartment>>(DepartmentIdProperty); }
            private set { SetValue(DepartmentIdProperty, value); }
        }
        /// <summary>
        /// Register the DepartmentId property so it is known in the class.
        /// </summary>
        public static readonly Catel.Data.PropertyData DepartmentIdProperty =
           Catel.Data.ModelBase.RegisterProperty("DepartmentId", typeof(Id<CDepartment>), null);

        /// <summary>
        /// Gets or sets the department name property value.
        /// </summary>
        /// <value>The department name.</value>
        public string DepartmentName {
            get { return GetValue<string>(DepartmentNameProperty); }
            private set { SetValue(DepartmentNameProperty, value); }
        }
        /// <summary>
        /// Register the DepartmentName property so it is known in the class.
        /// </summary>
        public static readonly Catel.Data.PropertyData DepartmentNameProperty =
           Catel.Data.ModelBase.RegisterProperty("DepartmentName", typeof(string), null);

        /// <summary>
        /// Gets or sets the name property value.
        /// </summary>
        /// <value>The name.</value>
        public string Name {
            get { return GetValue<string>(NameProperty); }
            private set { SetValue(NameProperty, value); }
        }
        /// <summary>
        /// Register the Name property so it is known in the class.
        /// </summary>
        public static readonly Catel.Data.PropertyData NameProperty =
           Catel.Data.ModelBase.RegisterProperty("Name", typeof(string), null);

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        /// <value>-is this service tag.</value>
        public bool IsService {
            get { return GetValue<bool>(IsServiceProperty); }
            private set { SetValue(IsServiceProperty, value); }
        }
        /// <summary>
        /// Register the IsService property so it is known in the class.
        /// </summary>
        public static readonly Catel.Data.PropertyData IsServiceProperty =
           Catel.Data.ModelBase.RegisterProperty("IsService", typeof(bool));

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        /// <value>Goods available amount.</value>
        public double AvailableAmount {
            get { return GetValue<double>(AvailableAmountProperty); }
            private set { SetValue(AvailableAmountProperty, value); }
        }
        /// <summary>
        /// Register the AvailableAmount property so it is known in the class.
        /// </summary>
        public static readonly Catel.Data.PropertyData AvailableAmountProperty =
           Catel.Data.ModelBase.RegisterProperty("AvailableAmount", typeof(double), null);

        /// <summary>
        /// Available amount measure data.
        /// It may be dangerous to use, because it used as internal thread-unsafe buffer, 
        /// that is updated in Update() (and then property changed event raised for "AvailableAmount". 
        /// Update() is thread-unsafe method.)
        /// </summary>
        public IQuantity AvailableAmountVal { get { return m_Amount; } }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        /// <value>Goods base price.</value>
        public decimal BasePrice {
            get { return GetValue<decimal>(BasePriceProperty); }
            private set { SetValue(BasePriceProperty, value); }
        }
        /// <summary>
        /// Register the BasePrice property so it is known in the class.
        /// </summary>
        public static readonly Catel.Data.PropertyData BasePriceProperty =
           Catel.Data.ModelBase.RegisterProperty("BasePrice", typeof(decimal));

        #endregion

        /// <summary>
        /// Контсруктор
        /// </summary>
        /// <param name="GoodsId">Id</param>
        /// <param name="GkSalesGoodsManager">ГК API</param>
        public Goods(Id<CGoods> GoodsId, IGkSalesGoodsManager GkSalesGoodsManager) 
            : base(GoodsId, GkSalesGoodsManager) {
            Catel.Argument.IsNotNull("GkSalesGoodsManager", GkSalesGoodsManager);
            this.GkSalesGoodsManager = GkSalesGoodsManager;
            Init();
            Update();
        }
        private void Init() {
            Article = Id.ToString();
        }

        /// <summary>
        /// ГК API
        /// </summary>
        private IGkSalesGoodsManager GkSalesGoodsManager { get; set; }
        // Буфер - выделено в отдельный член класса, чтобы снизить кол-во аллокаций. 
        // Его можно вынести куда угодно, даже делать static, ибо вызывается SalesGoodsManager.TaskExecute в одном потоке.
        readonly Quantity m_Amount = new Quantity(); 
        /// <summary>
        /// Обновление данных из ГК (реализация).
        /// Вызывается по обновлению панели - но не чаще, чем указано в ThrottleInterval.
        /// Данные в ГК обновляются раз в секунду, интервал, указанный в  InitSettings().
        /// </summary>
        protected override void UpdateImpl(IGkSalesGoodsManager SalesGoodsManager) {
            IGkGoods GkGoods = SalesGoodsManager.GetGoodsById(Id);
            if (GkGoods == null) return;
            if (!GkGoods.IsValid()) return;
            Name = GkGoods.GetName();
            DepartmentId = GkGoods.GetDepartmentId();
            DepartmentName = GkGoods.GetDepartmentName();
            IsService = GkGoods.IsServiceTag();
            GkGoods.GetAvailableAmount(m_Amount);
            BasePrice = GkGoods.GetBasePrice();
            AvailableAmount = m_Amount.GetVal();
        }
    }
}
