/*
 * Base view model for one row of a description document; it decides whether the row passes the
 * document's text filter. The constructor subscribes to the item's Updated event and to the
 * document filter's ValueChanged. Both handlers raise PropertyChanged for IsVisible so the view
 * re-evaluates it, and OnDisposing removes the same handlers. Subclasses widen the search by
 * overriding GetFilteredPropertyValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common
{
    public abstract class DescriptionDocumentItemData<TId, TItem> : ObservableObjectBase
        where TId : struct 
        where TItem : class, IDescriptionDocumentItem<TId>
    {
        private readonly IDescriptionDocument<TId, TItem> m_DescriptionDocument;

        protected DescriptionDocumentItemData(TItem DescriptionDocumentItem,
            IDescriptionDocument<TId, TItem> DescriptionDocument)
        {
            // Only the item is checked; DescriptionDocument is dereferenced below without a check,
            // so it must be non-null too.
            Catel.Argument.IsNotNull("DescriptionDocumentItem", DescriptionDocumentItem);

            this.DescriptionDocumentItem = DescriptionDocumentItem;
            m_DescriptionDocument = DescriptionDocument;

            DescriptionDocumentItem.Updated += ItemUpdated;
            m_DescriptionDocument.Filter.ValueChanged += FilterChanged;
        }

        public TItem DescriptionDocumentItem { get; private set; }

        public bool IsVisible
        {
            get
            {
                // An empty filter shows every row. Otherwise a match in the name or in the code's
                // text form, ignoring case, shows the row. For example, filter "12" and code 5120
                // gives visible. Only if both fail are the extra property values searched.
                if (!string.IsNullOrEmpty(m_DescriptionDocument.Filter.GetVal()) 
                    && !DescriptionDocumentItem.Name.GetVal().ContainsIgnoreCase(m_DescriptionDocument.Filter.GetVal())
                    && !DescriptionDocumentItem.Code.GetVal().ToString().ContainsIgnoreCase(m_DescriptionDocument.Filter.GetVal()))
                {
                    return IsPropertiesForFilterContainsSubstring(m_DescriptionDocument.Filter.GetVal());
                }

                return true;
            }
        }

        private bool IsPropertiesForFilterContainsSubstring(string Substring)
        {
            // Null values are skipped; with the default empty list this returns false, so a row
            // that fails on name and code is hidden.
            return GetFilteredPropertyValues().Any(Value => Value != null && Value.ContainsIgnoreCase(Substring));
        }

        protected virtual IEnumerable<string> GetFilteredPropertyValues()
        {
            return new List<string>();
        }

        /// <summary>
        /// Both handlers are detached before the base cleanup, so this object no longer receives
        /// events from the item or the filter.
        /// </summary>
        protected override void OnDisposing()
        {
            DescriptionDocumentItem.Updated -= ItemUpdated;
            m_DescriptionDocument.Filter.ValueChanged -= FilterChanged;

            base.OnDisposing();
        }

        private void FilterChanged(object Sender, EventArgs Args)
        {
            RaiseIsVisibleChanged();
        }

        private void ItemUpdated(object Sender, EventArgs Args)
        {
            RaiseIsVisibleChanged();
        }

        private void RaiseIsVisibleChanged()
        {
            RaisePropertyChanged("IsVisible");
        }
    }
}
