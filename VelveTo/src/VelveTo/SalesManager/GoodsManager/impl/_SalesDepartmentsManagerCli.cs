/*
 * Keeps a client-side copy of the sales departments list in step with an agent, in the same way as
 * the goods manager. Fill asks the agent for the full list with GetSalesDepartmentsList once the
 * base fill is done. RefreshItem fetches one department by public identifier with
 * GetSalesDepartmentsItemById. Section updates and pushed list changes are turned into item events
 * through ProcessEvents, and a pushed change also replaces the stored list.
 */
namespace VelveTo.SalesManager.GoodsManager.impl
{
    using CoreCs.BaseTypes;
    using VelveTo.Common;
    using VelveTo.Common.impl;
    using VelveTo.SalesManager;

    public class СSalesDepartmentsManagerCli : GkAgentManagerCliSingleItemsList<GkDepartments>, IGkSalesDepartmentsManager
    {
        public СSalesDepartmentsManagerCli()
        {
            return;
        }

        protected override CSystemLog GetModuleLog()
        {
            return CGasKitCli.SalesManagerModuleLog;
        }

        public virtual void DepartmentsSectionUpdated(ItemsChangedEventArgs Args)
        {
            CGkDepartmentsListItems items = new CGkDepartmentsListItems();
            // Each added id is built into an item by ItemFactory; the rest of Args is not used.
            foreach (IdAny item_id in Args.Added)
            {
                items.Add(ItemFactory<IdAny>(item_id));
            }
            ItemsListChangedArgs events_args = new ItemsListChangedArgs(items, null, ListColectionChanged);
            ProcessEvents(events_args);
            return;
        }

        protected override void Fill()
        {
            base.Fill();
            CSalesManagerAgentCommandInfo command_info = new CSalesManagerAgentCommandInfo(eAgentCommand.GetSalesDepartmentsList);
            GkAgentResult agent_result = AgentOperation(command_info);
            if (agent_result.Succeed)
            {
                // A failed command leaves the current ListItems in place, so the list is never
                // cleared here.
                ListItems = ((GkDepartments)agent_result.Result);
            }
        }

        protected override GkAgentResult RefreshItem(IdAny Key)
        {
            // If the base refresh fails, its result is returned and no agent command is sent.
            GkAgentResult agent_result = base.RefreshItem(Key);
            if (agent_result.Succeed)
            {
                IIdPublic item_id = Key as IIdPublic;
                // A key that is not an IIdPublic has no identifier to send, so the base result
                // stands.
                if (item_id != null)
                {
                    CSalesManagerAgentCommandInfo command_info = new CSalesManagerAgentCommandInfo(eAgentCommand.GetSalesDepartmentsItemById);

                    command_info.Params = new object[] { item_id.Identifier };
                    agent_result = AgentOperation(command_info);
                }
            }
            return agent_result;
        }

        protected override void ItemsListUpdated(object Sender, ItemsListChangedEventArgs Args)
        {
            // The sender is not needed; only Args reaches the private handler.
            ItemsListUpdated(Args);
            return;
        }

        private void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            // Args.Data.Data must hold a GkDepartments, or the cast throws before any event is
            // raised.
            ListItems = (GkDepartments)Args.Data.Data;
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
