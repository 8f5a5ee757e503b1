/*
 * Tracks whether one trade display Id is among a work place's trade displays and exposes the
 * answer as IsSelected. The constructor subscribes to the TradeDisplays collection and computes
 * the value once; every collection change recomputes it, and Dispose removes the subscription.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.WorkPlace;

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    public class TradeDisplaySelectContext : IDisposable
    {
        private readonly DispatcherEditableValue<bool?> m_IsSelected = new DispatcherEditableValue<bool?>();

        public TradeDisplaySelectContext(IWorkPlace WorkPlace, Id<CTradeDisplay> TradeDisplayId)
        {
            Catel.Argument.IsNotNull("WorkPlace", WorkPlace);
            
            this.TradeDisplayId = TradeDisplayId;
            this.WorkPlace = WorkPlace;
            this.WorkPlace.TradeDisplays.CollectionChanged += TradeDisplaysOnCollectionChanged;
            UpdateTradeDisplay();
        }

        public void Dispose()
        {
            // Without this the work place's collection keeps a reference to this context through
            // the handler.
            this.WorkPlace.TradeDisplays.CollectionChanged -= TradeDisplaysOnCollectionChanged;
        }

        private void UpdateTradeDisplay()
        {
            // Looks for an entry equal to TradeDisplayId; the result is then converted to bool for
            // IsSelected.
            var isSelected = WorkPlace.TradeDisplays.FirstOrDefault(t => t == TradeDisplayId);
            
            m_IsSelected.Value = (bool)isSelected;
        }

        private void TradeDisplaysOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            UpdateTradeDisplay();
        }

        public IValue<bool?> IsSelected { get { return m_IsSelected; } }

        public Id<CTradeDisplay> TradeDisplayId { get; private set; }
        public IWorkPlace WorkPlace { get; private set; }
    }
}
