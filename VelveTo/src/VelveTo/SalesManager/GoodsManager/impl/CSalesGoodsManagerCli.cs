/*
 * Keeps a client-side copy of the sales goods list in step with an agent. Fill loads the whole
 * list with a GetSalesGoodsList command, and RefreshItem reloads one item by its public
 * identifier, in both cases after the base step. GoodsSectionUpdated turns ids added to a section
 * into items and passes them to ProcessEvents. Pushed list changes replace the stored list,
 * restart the update timer and are raised as added, updated and removed events.
 */
namespace VelveTo.SalesManager.GoodsManager.impl
{
    using CoreCs.BaseTypes;
    using VelveTo.Common;
    using VelveTo.Common.impl;
    using VelveTo.SalesManager;

    public class CSalesGoodsManagerCli : GkAgentManagerCliSingleItemsList<GkGoods>, IGkSalesGoodsManager
    {
        public CSalesGoodsManagerCli() { }

        protected override CSystemLog GetModuleLog()
        {
            return CGasKitCli.SalesManagerModuleLog;
        }

        protected override GkAgentResult RefreshItem(IdAny Key)
        {
            // The base refresh runs first, and a failed base result is returned unchanged, so the
            // agent is queried only after the base step succeeds.
            GkAgentResult agent_result = base.RefreshItem(Key);
            if (agent_result.Succeed)
            {
                IIdPublic item_id = Key as IIdPublic;
                // Keys that are not IIdPublic skip the agent call and return the base result as
                // is.
                if (item_id != null)
                {
                    CSalesManagerAgentCommandInfo command_info = new CSalesManagerAgentCommandInfo(eAgentCommand.GetSalesGoodsItemById);

                    command_info.Params = new object[] { item_id.Identifier };
                    // The by-id command's result replaces the base result, so callers see the
                    // agent's outcome.
                    agent_result = AgentOperation(command_info);
                }
            }
            return agent_result;
        }

        protected override void Fill()
        {
            base.Fill();
            CSalesManagerAgentCommandInfo command_info = new CSalesManagerAgentCommandInfo(eAgentCommand.GetSalesGoodsList);
            GkAgentResult agent_result = AgentOperation(command_info);
            if (agent_result.Succeed)
            {
                // On failure ListItems keeps its earlier value; the cast expects the agent to
                // return a GkGoodsList.
                ListItems = ((GkGoodsList)agent_result.Result);
            }
            return;
        }

        public virtual void GoodsSectionUpdated(ItemsChangedEventArgs Args)
        {
            CGkGoodsListItems items = new CGkGoodsListItems();
            // Only Args.Added is read; updated or removed ids in Args do not reach these events.
            foreach (IdAny item_id in Args.Added)
            {
                items.Add(ItemFactory<IdAny>(item_id));
            }
            ItemsListChangedArgs events_args = new ItemsListChangedArgs(items, null, ListColectionChanged);
            ProcessEvents(events_args);
            return;
        }

        protected override void ItemsListUpdated(object Sender, ItemsListChangedEventArgs Args)
        {
            // The sender is dropped; all work happens in the private overload below.
            ItemsListUpdated(Args);
            return;
        }

        private void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            // The list is swapped and the timer restarted before any events are formatted or
            // processed.
            ListItems = (GkGoodsList)Args.Data.Data;
            TimesSinceLastUpdate.Restart();
            EventHelper events_helper = new EventHelper(Args);
            events_helper.FormatAddedCollection(EventHelper.AddedItemsName, null);
            events_helper.FormatUpdatedCollection(EventHelper.UpdatedItemsName, null);
            events_helper.FormatRemovedCollection(EventHelper.RemovedItemsName, null);
            ProcessEvents(events_helper.EventArgs);
            return;
        }
    }
}
