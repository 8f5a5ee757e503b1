/*
 * Holds the sale parameters of one department within one local card group: the discount and
 * surcharge percentages and four flags. The constructor stores the group and department ids, then
 * loads the values at once through UpdateHelper.Init. Update reloads them later, but only for
 * update kind 5124. Loading first finds the group in the sales card group manager, then its
 * department group, and that department group writes each value into this object's fields. If the
 * group or the department group is missing, the existing values are left as they were. After a
 * successful load, the static HandlerCalled event is raised with the update kind.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using Catel;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.ViewModels;
using LibCoreCli;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.impl
{
    internal class GoodsSaleParam : ObservableObjectBase, IGoodsSaleParam
    {
        #region Private vars

        private readonly IGkSalesCardsGroupManager m_GkSalesCardsGroupManager;
        private readonly ILog m_Log;

        /// <summary>
        /// The group id lives in a dispatcher editable value. Update and Init read it back through
        /// GroupId.Value to look up the group.
        /// </summary>
        private readonly DispatcherEditableValue<Id<CLocalCardsGroup>> m_GroupId =
            new DispatcherEditableValue<Id<CLocalCardsGroup>>();

        private readonly Discount m_DepartmentDiscountPercent = new Discount();
        private readonly Discount m_DepartmentSurchargePercent = new Discount();
        private readonly ValidatableValue<bool?> m_IsBasePrice = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsDiscountPercent = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsSurchargePercent = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsRestricted = new ValidatableValue<bool?>();

        #endregion

        public GoodsSaleParam(Id<CLocalCardsGroup> Id, Id<CDepartment> DepartmentId,
                              IGkSalesCardsGroupManager GkSalesCardsGroupManager, ILog Log)
        {
            // The ids and the manager must be set before UpdateHelper.Init, because Init reads
            // both the manager and GroupId.
            m_GroupId.Value = Id;
            this.DepartmentId = DepartmentId;
            m_GkSalesCardsGroupManager = GkSalesCardsGroupManager;
            m_Log = Log;
            UpdateHelper.Init(this);
        }

        public void Update(ItemsListChangedData UpdateData)
        {
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
            // The group is looked up again on every update rather than kept from the constructor.
            // If it has disappeared, a warning is logged and no value changes.
            var gkCardsGroup = m_GkSalesCardsGroupManager.GetCardsGroupById(GroupId.Value);
            if (gkCardsGroup == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing CardsGroup {0}", GroupId.Value);
                return;
            }
            // Only kind 5124 reloads the values. For any other kind, a warning is logged when
            // warnings are enabled, and the values stay as they were.
            switch (UpdateData.DeviceListKind)
            {
                case 5124:
                    {
                        UpdateHelper.Handle_gcSalesLocalProcessingCardGroupGoodsAllData(this, gkCardsGroup);
                        break;
                    }
                default:
                    {
                        if (Logs.IsWarning(m_Log))
                            Logs.Warning(m_Log, "Unhandled CardFuelPrice update kind: {0}", UpdateData.DeviceListKind);
                        break;
                    }
            }
        }

        public Id<CDepartment> DepartmentId { get; private set; }
        public IValue<Id<CLocalCardsGroup>> GroupId
        {
            get { return m_GroupId; }
        }
        public IDiscount DepartmentDiscountPercent
        {
            get { return m_DepartmentDiscountPercent; }
        }
        public IDiscount DepartmentSurchargePercent
        {
            get { return m_DepartmentSurchargePercent; }
        }
        public IValue<bool?> IsBasePrice
        {
            get { return m_IsBasePrice; }
        }
        public IValue<bool?> IsDiscountPercent
        {
            get { return m_IsDiscountPercent; }
        }
        public IValue<bool?> IsSurchargePercent
        {
            get { return m_IsSurchargePercent; }
        }
        public IValue<bool?> IsRestricted
        {
            get { return m_IsRestricted; }
        }

        [SuppressMessage("ReSharper", "InconsistentNaming")]
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        internal static class UpdateHelper
        {
            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }
                public int UpdateKind { get; private set; }
            }

            /// <summary>
            /// The empty default delegate means the handler list is never null, so OnHandlerCalled
            /// can invoke it without a check. The sender is null because the event is static.
            /// </summary>
            internal static event EventHandler<CardFuelPrice.UpdateHelper.UpdateKindEventArgs> HandlerCalled = delegate { };
            public static void Handle_gcSalesLocalProcessingCardGroupGoodsAllData(GoodsSaleParam GoodsSaleParamToUpdate, IGkCardsGroup GkGroup)
            {
                // Null arguments return silently, without a log entry.
                if (GoodsSaleParamToUpdate == null || GkGroup == null)
                    return;
                var gkDepartmentGroup = GkGroup.GetDepartmentGroupById(GoodsSaleParamToUpdate.DepartmentId);
                if (gkDepartmentGroup == null)
                {
                    // A missing department group is reported through TraceEx.Fail. The method then
                    // returns before any value is touched.
                    TraceEx.Fail("GetDepartmentGroupById() - null. Id: {0}", GoodsSaleParamToUpdate.DepartmentId);
                    return;
                }
                // Each getter fills the passed field in place. The six calls together refresh
                // every value this object exposes.
                gkDepartmentGroup.GetDiscountPercent(GoodsSaleParamToUpdate.m_DepartmentDiscountPercent);
                gkDepartmentGroup.GetChargePercent(GoodsSaleParamToUpdate.m_DepartmentSurchargePercent);
                gkDepartmentGroup.IsBasePrice(GoodsSaleParamToUpdate.m_IsBasePrice);
                gkDepartmentGroup.IsDiscountPercent(GoodsSaleParamToUpdate.m_IsDiscountPercent);
                gkDepartmentGroup.IsSurchargePercent(GoodsSaleParamToUpdate.m_IsSurchargePercent);
                gkDepartmentGroup.IsRestricted(GoodsSaleParamToUpdate.m_IsRestricted);
                // The event fires only after all six values have been written. It carries the
                // fixed kind 5124, even when the call came through Init.
                OnHandlerCalled(new CardFuelPrice.UpdateHelper.UpdateKindEventArgs(5124));
            }

            private static void OnHandlerCalled(CardFuelPrice.UpdateHelper.UpdateKindEventArgs E)
            {
                HandlerCalled(null, E);
            }

            /// <summary>
            /// Init follows the same path as Update but does not check an update kind. When the
            /// group is missing it returns without logging a warning.
            /// </summary>
            public static void Init(GoodsSaleParam GoodsSaleParam)
            {
                Argument.IsNotNull("GoodsSaleParam", GoodsSaleParam);
                var gkCardsGroup = GoodsSaleParam.m_GkSalesCardsGroupManager.
                                                  GetCardsGroupById(GoodsSaleParam.GroupId.Value);
                if (gkCardsGroup == null)
                    return;
                Handle_gcSalesLocalProcessingCardGroupGoodsAllData(GoodsSaleParam, gkCardsGroup);
            }
        }
    }
}
