/*
 * Holds one selected item and an optional list of choices as plain settable properties, with no
 * checks and no change notification.
 */
using System.Collections.Generic;
using CoreCs.Collections;

namespace GasKitUI.ViewModels.Helpers
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DummyCollection<T>
    {
        public T Selected { get; set; }
        public IList<T> Available { get; set; }
        /// <summary>
        /// Available stays null when the caller omits it, and nothing checks that Selected is one
        /// of its items.
        /// </summary>
        public DummyCollection(T Selected, IList<T> Available=null)
        {
            this.Selected = Selected;
            this.Available = Available;
        }
    }
}
