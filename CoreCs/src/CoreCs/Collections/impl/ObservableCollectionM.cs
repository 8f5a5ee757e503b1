/*
 * Adds a BeforeClear event to ObservableCollection<T>. It is raised inside ClearItems before the
 * items are removed, so handlers can still read the contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CoreCs.Collections.impl
{	/// <summary>
	/// Типизированная коллекция с эмуляцией событий о разных изменениях.
	/// </summary>
	public class ObservableCollectionM<T> : ObservableCollection<T>
	{
        public event EventHandler<System.EventArgs> BeforeClear;

		public ObservableCollectionM()
		{
		}

        public ObservableCollectionM(IEnumerable<T> Collection)
            : base(Collection)
		{
		}

        protected virtual void OnClearing()
        {
            if (BeforeClear != null)
                BeforeClear(this, new System.EventArgs());
        }

        protected override void ClearItems()
        {
            // Raising this first lets subscribers see the old items before the base clears them
            // and sends its Reset notification.
            OnClearing();
            base.ClearItems();
        }
	} 
}
