/*
 * Wraps one goods document line for the view and keeps the resolved good and its display name in
 * step with the line's article. The constructor resolves the good once, then resolves it again on
 * every article change through DocumentItemGoodIdChanged, which also calls a hook for subclasses.
 * Validation errors come from the line's alarms, and disposal detaches the article handler.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.Helpers.impl;
using LibCommonCs.Values.common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public abstract class GoodDocumentItemData<TItem> : ObservableObjectBase
        where TItem : class, IGoodDocumentItem
    {
        #region Constructor

        protected GoodDocumentItemData(TItem GoodDocumentItem, IGoodsList GoodList, ILog Log)
        {
            Catel.Argument.IsNotNull("GoodDocumentItem", GoodDocumentItem);
            Catel.Argument.IsNotNull("GoodDictionary", GoodList);

            this.GoodDocumentItem = GoodDocumentItem;
            this.GoodList = GoodList;

            // The name proxy must exist before UpdateGood runs, because UpdateGood writes the
            // good's name into it.
            RegisterDisposable(m_GoodsName = new ValidatableValueProxy<string, Num<COfficeGood>>(GoodDocumentItem.GoodArticle));
            UpdateGood();

            // Subscribed after the first resolve; OnDisposing removes this handler so the model
            // line no longer calls into a disposed wrapper.
            GoodDocumentItem.GoodArticle.ValueChanged += DocumentItemGoodIdChanged;
            RegisterDisposable(Errors = new ValidationResultsHelper(Log));
            Errors.Add(GoodDocumentItem.Alarms);
        }

        protected override void OnDisposing()
        {
            GoodDocumentItem.GoodArticle.ValueChanged -= DocumentItemGoodIdChanged;
            base.OnDisposing();
        }

        private void DocumentItemGoodIdChanged(object Sender, EventArgs Args)
        {
            UpdateGood();
            OnDocumentItemGoodIdChanged();
        }

        /// <summary>
        /// Runs after Good and GoodsName have been refreshed, so overrides see the new good.
        /// </summary>
        protected virtual void OnDocumentItemGoodIdChanged()
        {
        }

        private void UpdateGood()
        {
            // When the article is set, its number is converted to a goods id and looked up in the
            // goods list. When the article is cleared, Good is reset only if it was set, so no
            // needless change notice fires.
            if (!!GoodDocumentItem.GoodArticle.GetVal())
            {
                var _GoodList = GoodList;
                var Item = GoodDocumentItem;
                Good = _GoodList.FindItem(Item.GoodArticle.GetVal().ConvertTo<COfficeGood, CGoods>().ToId());
                RaisePropertyChanged("Good");
            }
            else if (Good != null)
            {
                Good = null;
                RaisePropertyChanged("Good");
            }

            // Runs in both branches, so the shown name becomes null whenever Good is null.
            m_GoodsName.UpdateTarget(Good == null ? null : Good.Name);
        }

        #endregion Constructor

        #region Properties

        public TItem GoodDocumentItem { get; private set; }

        public IGoodData Good { get; private set; }

        private readonly ValidatableValueProxy<string, Num<COfficeGood>> m_GoodsName;

        public IValidatableValue<string> GoodsName
        {
            get { return m_GoodsName; }
        }

        public IValue<AlarmStates> Alarm
        {
            get { var Item = GoodDocumentItem; return Item.AlarmState; }
        }

        #endregion Properties

        #region Helpers Properties

        public ValidationResultsHelper Errors { get; private set; }

        protected IGoodsList GoodList { get; private set; }

        #endregion Helpers Properties
    }
}
