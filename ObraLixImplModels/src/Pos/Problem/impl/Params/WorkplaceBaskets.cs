/*
 * Keeps an observable list of basket ids for one workplace, and reconciles a whole collection of
 * such entries against a dictionary that maps workplace ids to basket ids. UpdateProblemBaskets
 * compares the dictionary keys with the existing entries' workplace ids. It removes entries whose
 * workplace is gone, refreshes the basket lists of matched entries through Update, and appends new
 * entries built by the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using ObraLix.Models.Helpers;
using ObraLix.Models.Pos.Problem.Params;
using Catel.Collections;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params
{
    public class WorkplaceBaskets : IWorkplaceBaskets
    {
        private readonly Id<CWorkPlace> m_WorkPlaceId;
        /// <summary>
        /// This field is readonly, so BasketsId always hands out this one instance, and every
        /// change from the constructor or from Update lands in it.
        /// </summary>
        private readonly FastObservableCollection<Id<CBasket>> m_BasketsId = 
            new FastObservableCollection<Id<CBasket>>();

        public WorkplaceBaskets(Id<CWorkPlace> WorkPlaceId, IEnumerable<Id<CBasket>> BasketsId)
        {
            m_WorkPlaceId = WorkPlaceId;
            m_BasketsId.AddRange(BasketsId);
        }

        public Id<CWorkPlace> WorkPlaceId
        {
            get { return m_WorkPlaceId; }
        }

        public System.Collections.ObjectModel.ObservableCollection<Id<CBasket>> BasketsId
        {
            get { return m_BasketsId; }
        }

        public void Update(IEnumerable<Id<CBasket>> BasketIds)
        {
            UpdateModelHelper.UpdateList(m_BasketsId, BasketIds);
        }

        public static void UpdateProblemBaskets(Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> BasketsDictionary,
            FastObservableCollection<IWorkplaceBaskets> WorkplaceBaskets)
        {
            // Change notifications are held back while the collection is edited and are raised
            // when the using block ends.
            using (WorkplaceBaskets.SuspendChangeNotifications())
            {
                var WorkPlaceAdded = DiffResolver.Added(WorkplaceBaskets, BasketsDictionary.Keys.ToList(), Item => Item.WorkPlaceId);
                var WorkPlaceRemoved = DiffResolver.Removed(WorkplaceBaskets, BasketsDictionary.Keys.ToList(), Item => Item.WorkPlaceId);
                var WorkPlaceUpdated = DiffResolver.Updated(WorkplaceBaskets, BasketsDictionary.Keys.ToList(), Item => Item.WorkPlaceId);

                WorkplaceBaskets.RemoveItems(WorkPlaceRemoved);
                // The cast requires every matched entry to be a WorkplaceBaskets; any other
                // IWorkplaceBaskets implementation in the collection makes this throw
                // InvalidCastException.
                WorkPlaceUpdated.ForEach(Item => ((WorkplaceBaskets)Item).Update(BasketsDictionary[Item.WorkPlaceId]));
                WorkPlaceAdded.ForEach(
                    WorPlaceId => WorkplaceBaskets.Add(new WorkplaceBaskets(WorPlaceId, BasketsDictionary[WorPlaceId])));
            }
        }
    }
}
