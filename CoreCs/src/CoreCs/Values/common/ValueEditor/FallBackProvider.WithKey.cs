/*
 * Rolls a keyed value back after a cancelled edit by writing the saved key into the collection
 * view's Value. Taking the snapshot and checking for a change are left to FallBackProviderBase.
 */
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace CoreCs.Values.common.ValueEditor
{
    internal class FallBackProvider<TItem, TKey>: FallBackProviderBase<TKey>
    {
        #region Member Variables
        private readonly IItemsCollectionViewBase<TItem, TKey> m_CollectionView;
        #endregion

        #region Constructors
        public FallBackProvider(IValue<TKey> Value, IItemsCollectionViewBase<TItem, TKey> CollectionView)
            :base(Value)
        {
            Catel.Argument.IsNotNull("CollectionView", CollectionView);
            m_CollectionView = CollectionView;
        }
        #endregion

        protected override void FallbackValue(TKey FallbackValue)
        {
            // Called by the base class only when the current value differs from the snapshot.
            m_CollectionView.Value = FallbackValue;
        }
    }
}
