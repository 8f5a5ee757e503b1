/*
 * Popup for picking one good from the available list. Barcodes are grouped by good id once at
 * construction. Each change to SearchString refreshes the filtered collection, which runs
 * GoodsFilterPredicate for every good. Choosing a good closes the popup and writes the choice into
 * GoodsInfo.Goods.Selected, which is also where the initial selection is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Tools.String;

using LibCsMvvm.Commands;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;

using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public class GoodsPopupViewModel : GkPopupContentViewModelBase
    {
        private string m_SearchString = String.Empty;

        public FilteredCollection<IGoodData> FilteredGoods { get; private set; }

        public IGoodData SelectedGoods { get; set; }

        public ICommand<IGoodData> SelectGoods { get; private set; }

        private readonly GoodsInfo m_GoodsInfo;

        public string SearchString
        {
            get
            {
                return m_SearchString;
            }
            set
            {
                m_SearchString = value;
                FilteredGoods.RefreshFilter();
            }
        }

        /// <summary>
        /// The constructor replaces this initial empty dictionary with the grouped barcode lookup.
        /// </summary>
        private readonly IDictionary<Id<CGoods>, List<string>> m_BarcodeDict = new Dictionary<Id<CGoods>, List<string>>();

        public GoodsPopupViewModel(GoodsInfo GoodsInfo, IGkCommandFactory GkCommandFactory, IBarcodeList BarcodeList, CoreCli.Log.ILog Log)
        : base(GkCommandFactory, Log)
        {
            Catel.Argument.IsNotNull("GoodsInfo", GoodsInfo);
            Catel.Argument.IsNotNull("Log", Log);
            // The name given to the check, "BarcodesDictionary", differs from the parameter name
            // BarcodeList.
            Catel.Argument.IsNotNull("BarcodesDictionary", BarcodeList);

            // The current selection is preferred, and LastSelectedGood is used only when nothing
            // is selected.
            SelectedGoods = GoodsInfo.Goods.Selected ?? GoodsInfo.LastSelectedGood;
            m_GoodsInfo = GoodsInfo;

            // Grouping before ToDictionary gives each good id one key holding all its barcodes, so
            // a good with three barcode items gets a list of three strings.
            m_BarcodeDict = BarcodeList.Items.GroupBy(s => s.GoodsId).ToDictionary(Group => Group.Key, Group => Group.Select(Item => Item.Barcode).ToList());

            var Goods = GoodsInfo.Goods.Available;
            FilteredGoods = new FilteredCollection<IGoodData>(Goods);

            // The predicate reads SearchString, so the SearchString setter must call RefreshFilter
            // for a new search to take effect.
            FilteredGoods.Filter = GoodsFilterPredicate;
            RegisterDisposable(FilteredGoods);

            RegisterDisposable(SelectGoods = GkCommandFactory.CreateCommand<IGoodData>(SelectGoodsExecute, "SelectGoods")
                                                             .Build());
        }

        private bool GoodsFilterPredicate(IGoodData Goods)
        {
            List<string> Barcodes;

            // Barcodes are tried first. A good with no barcode entry falls through to the id and
            // name checks, so a search of "460" matches a good whose barcode contains "460" even
            // when its name does not.
            if(m_BarcodeDict.TryGetValue(Goods.Id, out Barcodes)
              && Barcodes.Any(Barcode => Barcode.ContainsIgnoreCase(SearchString)))
            {
                return true;
            }

            // Matching ignores case, and a good matches when either its id text or its name
            // contains the search string.
            return Goods.Id.ToString().ContainsIgnoreCase(SearchString)
                || Goods.Name.Value.ContainsIgnoreCase(SearchString);
        }

        private Result SelectGoodsExecute(IGoodData Goods)
        {
            DoClosePopup();
            m_GoodsInfo.Goods.Selected = Goods;
            return Res.Success;
        }

    }
}
