/*
 * Gives the office goods catalog its description-document screen by fixing the generic base to
 * office goods, the goods description list and the catalogs-goods screen type. The constructor
 * reads the goods, country, department and measure-unit lists from the inventory-list manager and
 * exposes them unchanged. Two overloads open the good-history modal, one from a good's data and
 * one from an id looked up in a goods list. The screen is marked openable once the base reports
 * its manager ready.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Suppliers;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Goods
{
	public class GoodsDescriptionDocumentScreen : DescriptionDocumentScreen<COfficeGood, IGoodDescriptionDocument, IGood>, IGoodsDescriptionDocumentScreen
	{
		private readonly IGoodsList m_GoodsList;
		private readonly ICountryList m_CountryList;
		private readonly IDepartmentList m_DepartmentList;
		private readonly IMeasureUnitList m_MeasureUnitList;
		private readonly IInventoryListManager m_DictionariesManager;

		public GoodsDescriptionDocumentScreen(IGoodDescriptionList GoodDescriptionList,
			IInventoryListManager DictionariesManager,
			IGasKitNavigation GasKitNavigation,
			ILog Log)
			: base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_CATALOGS_GOODS, GoodDescriptionList, Log)
		{
			// A null manager fails here, before any of its lists are read below.
			Catel.Argument.IsNotNull("DictionariesManager", DictionariesManager);

			m_DictionariesManager = DictionariesManager;

			// Each list is read once at construction, so the properties return these references
			// rather than re-reading the manager.
			m_GoodsList = m_DictionariesManager.GoodsList;
			m_CountryList = m_DictionariesManager.CountryList;
			m_DepartmentList = m_DictionariesManager.DepartmentList;
			m_MeasureUnitList = m_DictionariesManager.MeasureUnitList;
		}

		public IGoodsList GoodsList
		{
			get { return m_GoodsList; }
		}

		public ICountryList CountryList
		{
			get { return m_CountryList; }
		}

		public IDepartmentList DepartmentList
		{
			get { return m_DepartmentList; }
		}

		public IMeasureUnitList MeasureUnitList
		{
			get { return m_MeasureUnitList; }
		}
		
		[ScreenParam("CreateNewGoodsDocumentTargetDepartmentId", true)]
		public Id<CDepartment> CreateNewGoodsDocumentTargetDepartmentId { get; set; }
 
		/// <summary>
		/// A null good returns GoodMissing without navigating; otherwise the result of the modal
		/// history navigation is passed back as is.
		/// </summary>
		public Result OpenGoodHistoryScreen(IGoodData Good)
		{
			if (Good == null)
				return ResCode.GoodMissing;

			return GasKitNavigation.Modal.Pos.GoodHistory(Good);
		}
        /// <summary>
        /// The office-good id is converted to the goods id type for the lookup, and a null result
        /// ends as GoodMissing through the overload above; List itself must not be null.
        /// </summary>
        public Result OpenGoodHistoryScreen(Id<COfficeGood> GoodId, IGoodsList List)
        {
            return OpenGoodHistoryScreen(List.FindItem(GoodId.ConvertTo<COfficeGood,CGoods>()));
        }

		/// <summary>
		/// The base handler runs first; this class sets openability to Ok only from this event.
		/// </summary>
		protected override void OnManagerReady(object Sender, System.EventArgs Args)
		{
			base.OnManagerReady(Sender, Args);
			SetCanOpen(ResCode.Ok);
		}
	}
}
