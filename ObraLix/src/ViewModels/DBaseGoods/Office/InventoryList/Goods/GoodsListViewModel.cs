/*
 * Drives the office goods list screen on top of the shared inventory list view model, building a
 * GoodsInventoryListItemInfo row for each goods record with the department, country and measure
 * unit lists taken from the screen. It also publishes licence-region flags that are computed from
 * the GasKit info on each read. A handler subscribed in the constructor and removed in OnClosed
 * raises change notifications for those flags whenever that info reports Updated.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Goods
{
    using CommandFactory = ViewModels.Commands.factories.IGkCommandFactory;
    using CoreCs.Collections;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
    using Log = CoreCli.Log.ILog;
    using Goods_IGoodDescriptionList = Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.IGoodDescriptionList;
    using Goods_IGoodsListScreen = Screens.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodsListScreen;
    using IConfigurationInfoManager = Models.Pos.Common.IConfigurationInfoManager;
    using Result = CoreCli.Result;
    using IGasKitNavigation = ObraLix.Screens.Navigation.IGasKitNavigation;
    using IGasKitInfo = ObraLix.Models.TheChief.IGasKitInfo;
    using EventArgs = System.EventArgs;

    public class GoodsListViewModel : InventoryListViewModel<CoreCs.BaseTypes.CGoods,
                                                             Models.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodData,
                                                             GoodsInventoryListItemInfo,
                                                             Models.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodsList,
                                                             CoreCs.BaseTypes.COfficeGood,
                                                             Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.IGoodDescriptionDocument,
                                                             Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.IGood>
    {
        #region Readonly & Static Fields

        /// <summary>
        /// Navigation is used here only to open the goods catalog.
        /// </summary>
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitInfo m_GasKitInfo;
        /// <summary>
        /// Backs IsMiscControlOpen; the only field of this class that changes after construction.
        /// </summary>
        private bool m_IsMiscControlOpen;

        #endregion Readonly & Static Fields

        #region Constructors

        public GoodsListViewModel(
            Goods_IGoodsListScreen GoodsListScreen,
            Goods_IGoodDescriptionList GoodDescriptionList,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            CommandFactory GkCommandFactory,
            IValueEditorFactory ValueEditorFactory,
            IGasKitNavigation GasKitNavigation,
            IConfigurationInfoManager ConfigurationInfoManager,
            IGasKitInfo GasKitInfo,
            Log Log) : base(GoodsListScreen,
                            GoodDescriptionList,
                            ItemsCollectionViewFactory,
                            GkCommandFactory,
                            ValueEditorFactory,
                            ConfigurationInfoManager,
                            Log)
        {
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitInfo = GasKitInfo;
            // Subscribed here and removed in OnClosed, so the GasKit info stops calling into this
            // view model once it is closed.
            m_GasKitInfo.Updated += OnGasKitInfoWasUpdated;
        }

        #endregion Constructors

        #region Properties

        public bool IsMiscControlOpen
        {
            get
            {
                return m_IsMiscControlOpen;
            }
            set
            {
                // The change notification fires on every set, even when the new value equals the
                // old one.
                m_IsMiscControlOpen = value;

                RaisePropertyChanged("IsMiscControlOpen");
            }
        }

        public bool IsRussiaRegional
        {
            get
            {
                // The region flags store nothing and read the licence region on each access, so a
                // bound view sees a new region only after OnGasKitInfoWasUpdated raises their
                // names.
                return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Russia;
            }
        }

        public bool IsUzbekistanRegional
        {
            get
            {
                return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Uzbekistan;
            }
        }

        public bool IsKazakhstanRegional
        {
            get
            {
                return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Kazakhstan;
            }
        }

        public bool IsTaxSystemVisible
        {
            get
            {
                // The tax system column applies to Russian or Belorussian licences; for any other
                // region, Uzbek and Kazakh included, this is false.
                return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Russia ||
                       m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.Belorussian;
            }
        }

        #endregion Properties

        #region Methods

        protected override void OnClosed(bool? Result)
        {
            // Unsubscribes before the base close logic runs.
            if (m_GasKitInfo != null)
            {
                m_GasKitInfo.Updated -= OnGasKitInfoWasUpdated;
            }

            base.OnClosed(Result);
        }

        private void OnGasKitInfoWasUpdated(object Sender, EventArgs E)
        {
            // These strings must match the property names exactly, or bound views will not refresh
            // that flag.
            RaisePropertyChanged("IsRussiaRegional");
            RaisePropertyChanged("IsTaxSystemVisible");
            RaisePropertyChanged("IsUzbekistanRegional");
            RaisePropertyChanged("IsKazakhstanRegional");
        }

        #region Overrides

        protected override GoodsInventoryListItemInfo GetItemInfo(Models.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodData Item)
        {
            // The screen is cast with as and used without a null check, so this relies on
            // InventoryListScreen being the goods list screen passed to the constructor.
            Goods_IGoodsListScreen Screen = InventoryListScreen as Goods_IGoodsListScreen;

            return new GoodsInventoryListItemInfo(Item, ItemManager, Screen.DepartmentList, Screen.CountryList, Screen.MeasureUnitList);
        }

        protected override bool IsCorrectItem(Models.DBaseGoods.Office.Goods.InventoryList.Goods.IGoodData Item)
        {
            // Every goods record is accepted.
            return true;
        }


        protected override Result OpenItemCatalogScreen()
        {
            // Opens the goods catalog with a default department id rather than a chosen
            // department.
            return m_GasKitNavigation.Window.Pos.CatalogGoodsByDepartment(default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment>));
        }

        #endregion Overrides

        #endregion Methods
    }
}
