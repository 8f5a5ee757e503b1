/*
 * Holds one department row of a description document: read-only value holders mirror fields of the
 * matching IGkDepartment catalog item, and Set methods send edits to the catalog passed in at
 * construction. The UpdateData overrides fill the holders in place, either all of the
 * department-specific ones at once or only the one named by a list-change kind. The Set methods
 * never touch the holders, so an edit shows up locally only once UpdateData copies it back from
 * the catalog.
 */
using System;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using LibCoreCli;
using SCFnsTaxSystemNum = CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsTaxSystem>;
using SCFnsItemTypeNum = CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsItemType>;






namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.impl
{
    [Serializable]
    internal class Department : DescriptionDocumentItem<COfficeDepartment, IGkDepartment, IGkDepartmentDescriptionDocument>,
                                IDepartment
    {
        #region Fields

        /// <summary>
        /// Used only for writes by the Set methods; reads go through the ItemSource handed to
        /// UpdateData.
        /// </summary>
        private readonly IGkDepartmentDescriptionDocument m_GkDepartmentCatalog;

        private readonly ValidatableValue<string> m_Tax = new ValidatableValue<string>();
        private readonly ValidatableValue<bool?> m_ServiceTag = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_ForcedMarked = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_WeightGoods = new ValidatableValue<bool?>();
        private readonly ValidatableValue<System.Windows.Media.Color?> m_Color = new ValidatableValue<System.Windows.Media.Color?>();
        private readonly ValidatableValue<SCFnsTaxSystemNum> m_TaxSystem = new ValidatableValue<SCFnsTaxSystemNum>();
        private readonly ValidatableValue<SCFnsItemTypeNum> m_SellItemType = new ValidatableValue<SCFnsItemTypeNum>();
        /// <summary>
        /// Filled in place by GetUnifiedMinimalPrice, so the IPrice that UnifiedMinimalPrice
        /// returns stays the same object across refreshes.
        /// </summary>
        private readonly Price m_UnifiedMinimalPrice = new Price();

        #endregion;

        #region Constructors;

        public Department(Id<CDocument> DocumentId, Id<CMisc> Id, IGkDepartmentDescriptionDocument GkDepartmentCatalog)
            : base(DocumentId, Id, GkDepartmentCatalog)
        {
            // This runs after the base constructor has already received the same catalog, and
            // before Update.
            Catel.Argument.IsNotNull("GkDepartmentCatalog", GkDepartmentCatalog);
            m_GkDepartmentCatalog = GkDepartmentCatalog;
            // Called last, once m_GkDepartmentCatalog is assigned, so it runs with every field of
            // this class set.
            Update();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each property returns the holder itself rather than its value, so a consumer holding it
        /// sees later refreshes without asking again.
        /// </summary>
        public IValidatableValue<string> Tax
        {
            get { return m_Tax; }
        }

        public IValidatableValue<bool?> ServiceTag
        {
            get { return m_ServiceTag; }
        }

        public IValidatableValue<bool?> ForcedMarked
        {
            get { return m_ForcedMarked; }
        }

        public IValidatableValue<bool?> WeightGoods
        {
            get { return m_WeightGoods; }
        }

        public IValidatableValue<System.Windows.Media.Color?> Color
        {
            get { return m_Color; }
        }

        public IValidatableValue<SCFnsTaxSystemNum> TaxSystem
        {
            get { return m_TaxSystem; }
        }

        public IValidatableValue<SCFnsItemTypeNum> SellItemType
        {
            get { return m_SellItemType; }
        }

        public IPrice UnifiedMinimalPrice
        {
            get { return m_UnifiedMinimalPrice; }
        }

        #endregion

        #region Metods

        /// <summary>
        /// Full refresh: looks the item up by this row's Id and copies seven department-specific
        /// fields into their holders. Code, name and can-remove are not read here; only the CODE
        /// and NAME cases of the other overload set them. The code expects the catalog to return an
        /// IGkDepartment for this Id.
        /// </summary>
        protected override void UpdateData(IGkDepartmentDescriptionDocument ItemSource)
        {
            var selDep = ItemSource.
                GetCatalogItemById(Id) as IGkDepartment;
            selDep.GetServiceTag(m_ServiceTag);
            selDep.GetForcedMarked(m_ForcedMarked);
            selDep.GetWeightGoods(m_WeightGoods);
            selDep.GetColor(m_Color);

            selDep.GetFnsTaxSystem(m_TaxSystem);
            selDep.GetFnsItemType(m_SellItemType);
            selDep.GetUnifiedMinimalPrice(m_UnifiedMinimalPrice);
        }

        /// <summary>
        /// Partial refresh: the change kind picks exactly one source field, so only the matching
        /// holders are rewritten. For example, OFFICE_DEPARTMENTS_LIST_COLOR rereads only m_Color.
        /// A kind that matches no case leaves every holder unchanged.
        /// </summary>
        protected override void UpdateData(IGkDepartmentDescriptionDocument ItemSource, ItemsListChangedData UpdateData)
        {
            var selDep = ItemSource.
                GetCatalogItemById(Id) as IGkDepartment;
            switch (UpdateData.DeviceListKind)
            {
                // A code change also rereads CanRemove, so both are refreshed together.
                case DeviceListKind.OFFICE_DEPARTMENTS_LIST_CODE:
                    selDep.GetNum(m_Code);
                    selDep.GetCanRemove(m_CanRemove);
                    break;

                case DeviceListKind.OFFICE_DEPARTMENTS_LIST_NAME:
                    selDep.GetName(m_Name);
                    break;

                case DeviceListKind.OFFICE_DEPARTMENTS_LIST_SERVICETAG:
                    selDep.GetServiceTag(m_ServiceTag);
                    break;

                // Forced marking, weight goods and sell item type are keyed by goods-list kinds,
                // not department-list ones.
                case DeviceListKind.OFFICE_GOODS_LIST_FORCEDMARKED:
                    selDep.GetForcedMarked(m_ForcedMarked);
                    break;

                case DeviceListKind.OFFICE_GOODS_LIST_WEIGHT_GOODS:
                    selDep.GetWeightGoods(m_WeightGoods);
                    break;

                case DeviceListKind.OFFICE_GOODS_LIST_SELLITEMTYPE:
                    selDep.GetFnsItemType(m_SellItemType);
                    break;

                case DeviceListKind.OFFICE_DEPARTMENTS_LIST_TAXSYSTEM:
                    selDep.GetFnsTaxSystem(m_TaxSystem);
                    break;

                case DeviceListKind.OFFICE_DEPARTMENTS_LIST_UNIFIEDMINIMALPRICE:
                    selDep.GetUnifiedMinimalPrice(m_UnifiedMinimalPrice);
                    break;

                case DeviceListKind.OFFICE_DEPARTMENTS_LIST_COLOR:
                    selDep.GetColor(m_Color);
                    break;
            }
        }

        /// <summary>
        /// A null argument means there is nothing to change: the call returns a normal result and
        /// the catalog is not contacted. SetForcedMarked, SetWeightGoods and SetColor follow the
        /// same rule.
        /// </summary>
        public Result SetServiceTag(bool? ServiceTag)
        {
            if (ServiceTag == null)
            {
                return Result.NormalResult();
            }

            return m_GkDepartmentCatalog.SetServiceTag(DocumentId, Id,
                                                       ServiceTag.Value);
        }

        public Result SetForcedMarked(bool? ForcedMarked)
        {
            if (ForcedMarked == null)
            {
                return Result.NormalResult();
            }

            return
                m_GkDepartmentCatalog.SetForcedMarked(DocumentId, Id, ForcedMarked.Value);
        }

        public Result SetWeightGoods(bool? WeightGoods)
        {
            if (WeightGoods == null)
            {
                return Result.NormalResult();
            }

            return
                m_GkDepartmentCatalog.SetWeightGoods(DocumentId, Id, WeightGoods.Value);
        }

        /// <summary>
        /// There is no null shortcut here; the value goes to the catalog as given. The same holds
        /// for SetSellItemType and SetUnifiedMinimalPrice.
        /// </summary>
        public Result SetTaxSystem(SCFnsTaxSystemNum TaxSystem)
        {
            return
                m_GkDepartmentCatalog.SetTaxSystem(DocumentId, Id, TaxSystem);
        }

        public Result SetSellItemType(SCFnsItemTypeNum ItemType)
        {
            return
                m_GkDepartmentCatalog.SetSellItemType(DocumentId, Id, ItemType);
        }

        /// <summary>
        /// The MeasureData wrapper goes to the catalog unchanged; no value is unpacked or checked
        /// here.
        /// </summary>
        public Result SetUnifiedMinimalPrice(MeasureData<IPrice> UnifiedMinimalPrice)
        {
            return m_GkDepartmentCatalog.SetUnifiedMinimalPrice(DocumentId, Id, UnifiedMinimalPrice);
        }

        public Result SetColor(System.Windows.Media.Color? Color)
        {
            if (Color == null)
            {
                return Result.NormalResult();
            }

            return
                m_GkDepartmentCatalog.SetColor(DocumentId, Id, Color.Value);
        }

        #endregion
    }
}
