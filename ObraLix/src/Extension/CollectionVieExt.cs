/*
 * Returns a collection view's current item cast to T, or null when there is no current item or
 * that item is not a T.
 */
using System.Windows.Data;

namespace ObraLix.Extension {

    public static class CollectionVieExt {

        public static T GetCurrent<T>(this CollectionView Collection) where T: class {
            if (Collection.CurrentItem == null) {
                return null;
            }
            var Item = (Collection.CurrentItem) as T;
            if (Item == null) {
                return null;
            }
            return Item;
        }
    }
}
