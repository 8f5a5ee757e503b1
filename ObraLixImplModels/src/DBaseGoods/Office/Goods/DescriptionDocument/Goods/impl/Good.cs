/*
 * Mirrors one goods entry of a description document into observable, validatable values and sends
 * edits back to the catalog it came from. The single-argument UpdateData reloads every field from
 * the catalog entry with this item's Id. The overload taking change data reloads only the field
 * named by the change kind. Setters do not touch the local values: they pass DocumentId, Id and
 * the new value to the catalog and return its Result, so a value shown here changes only on a
 * later UpdateData. Bar codes are held both as a list and as one combined value derived from that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using CoreCli;
using CoreCs.Units.common.v2;
using Catel.Collections;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.impl
{
    [Serializable]
    class Good: DescriptionDocumentItem<COfficeGood, IGkGood, IGkGoodDescriptionDocument>, IGood
    {
        /// <summary>
        /// Kept for the setters; every Set, Add and Remove call goes through it with this item's
        /// DocumentId and Id.
        /// </summary>
        private readonly IGkGoodDescriptionDocument m_GkGoodCatalog;

        #region constructor

        public Good(Id<CDocument> DocumentId, Id<CMisc> Id, IGkGoodDescriptionDocument GkGoodCatalog) :
            base(DocumentId, Id, GkGoodCatalog)
        {
            // Checked before storing, so a null catalog fails at construction instead of at the
            // first setter call.
            Catel.Argument.IsNotNull("GkGoodCatalog", GkGoodCatalog);
            m_GkGoodCatalog = GkGoodCatalog;
            // The value fields below use field initializers, which C# runs before the base
            // constructor, so they already exist when this refresh fills them.
            Update();
        }
        #endregion

        #region private fields
        /// <summary>
        /// Holds one entry per bar code position in the catalog entry; UpdateBarCodes resizes it
        /// and refills it in place.
        /// </summary>
        private readonly FastObservableCollection<IValidatableValue<string>> m_BarCodes = new FastObservableCollection<IValidatableValue<string>>();
        private readonly ValidatableValue<bool?> m_LockStatus = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_ForcedMarked = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_WeightGoods = new ValidatableValue<bool?>();

        private readonly ValidatableValue<Id<COfficeDepartment>> m_Department = new ValidatableValue<Id<COfficeDepartment>>();
        private readonly ValidatableValue<Id<COfficeCountry>> m_Country = new ValidatableValue<Id<COfficeCountry>>();
        private readonly ValidatableValue<Id<COfficeMeasureUnit>> m_MeasureUnit = new ValidatableValue<Id<COfficeMeasureUnit>>();
        private readonly ValidatableValue<Num<CFnsTaxSystem>> m_TaxSystem = new ValidatableValue<Num<CFnsTaxSystem>>();
        private readonly ValidatableValue<Num<CFnsItemType>> m_SellItemType = new ValidatableValue<Num<CFnsItemType>>();

        /// <summary>
        /// Filled in place by the catalog getter, like the validatable values, rather than
        /// replaced.
        /// </summary>
        private readonly Price m_UnifiedMinimalPrice = new Price();
        private readonly ValidatableValue<string> m_IkpuCode = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_PackCode = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_OwnerCode = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_KazakhGtin = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_KazakhNtin = new ValidatableValue<string>();

        private readonly Quantity m_RestAmount = new Quantity();
        /// <summary>
        /// Not read from the catalog: UpdateBarCodes derives it from the entries of m_BarCodes.
        /// </summary>
        private readonly ValidatableValue<string> m_BarCode = new ValidatableValue<string>();

        private readonly ValidatableValue<bool?> m_IsRemoved = new ValidatableValue<bool?>();
        #endregion

        public IValidatableValue<Id<COfficeDepartment>> Department
        {
            get { return m_Department; }
        }

        public IValidatableValue<Id<COfficeCountry>> Country
        {
            get { return m_Country; }
        }

        public IValidatableValue<Id<COfficeMeasureUnit>> MeasureUnit
        {
            get { return m_MeasureUnit; }
        }

        public IValidatableValue<bool?> LockStatus
        {
            get { return m_LockStatus; }
        }

        public IValidatableValue<bool?> ForcedMarked
        {
            get { return m_ForcedMarked; }
        }

        public IValidatableValue<bool?> WeightGoods
        {
            get { return m_WeightGoods; }
        }

        public IValidatableValue<Num<CFnsTaxSystem>> TaxSystem
        {
            get { return m_TaxSystem; }
        }

        public IValidatableValue<Num<CFnsItemType>> SellItemType
        {
            get { return m_SellItemType; }
        }

        public IPrice UnifiedMinimalPrice
        {
            get { return m_UnifiedMinimalPrice; }
        }

        public IValidatableValue<string> IkpuCode
        {
            get { return m_IkpuCode; }
        }

        public IValidatableValue<string> PackCode
        {
            get { return m_PackCode; }
        }

        public IValidatableValue<string> OwnerCode
        {
            get { return m_OwnerCode; }
        }

        public IValidatableValue<string> KazakhGtin
        {
            get { return m_KazakhGtin; }
        }

        public IValidatableValue<string> KazakhNtin
        {
            get { return m_KazakhNtin; }
        }

        public IQuantity RestAmount
        {
            get { return m_RestAmount; }
        }

        /// <summary>
        /// Returns the same collection that UpdateBarCodes changes, so a caller holding it sees
        /// later refreshes.
        /// </summary>
        public ObservableCollection<IValidatableValue<string>> BarCodes
        {
            get { return m_BarCodes; }
        }

        public IValidatableValue<string> BarCode
        {
            get { return m_BarCode; }
        }

        public IValidatableValue<bool?> IsRemoved
        {
            get { return m_IsRemoved; }
        }
        protected override void UpdateData(IGkGoodDescriptionDocument ItemSource)
        {
            // Looks up the catalog entry by this item's Id and casts it with "as" to IGkGood.
            var gkGood = ItemSource.GetCatalogItemById(Id) as IGkGood;

            // Each getter writes into the passed value, so the readonly fields and anything bound
            // to them stay the same objects across refreshes.
            gkGood.GetIsGoodsRemoved(m_IsRemoved);

            gkGood.GetDepartment(m_Department);
            gkGood.GetUnit(m_MeasureUnit);
            gkGood.GetCountry(m_Country);
            gkGood.GetLockStatus(m_LockStatus);
            gkGood.GetForcedMarked(m_ForcedMarked);
            gkGood.GetWeightGoods(m_WeightGoods);
            gkGood.GetFnsTaxSystem(m_TaxSystem);
            gkGood.GetFnsItemType(m_SellItemType);
            gkGood.GetUnifiedMinimalPrice(m_UnifiedMinimalPrice);
            gkGood.GetIkpuCode(m_IkpuCode);
            gkGood.GetPackCode(m_PackCode);
            gkGood.GetOwnerCode(m_OwnerCode);
            gkGood.GetKazakhGtin(m_KazakhGtin);
            gkGood.GetKazakhNtin(m_KazakhNtin);
            gkGood.GetRestAmount(m_RestAmount);
            // Runs last; it also rebuilds the combined bar code value from the refreshed list.
            UpdateBarCodes(gkGood);
        }

        /// <summary>
        /// Resizes m_BarCodes to the catalog's bar code count, refills every position, then
        /// rebuilds m_BarCode. Example: three entries and a count of 1 remove positions 2 and 1,
        /// and the entry at position 0 is kept and refilled.
        /// </summary>
        private void UpdateBarCodes(IGkGood GkGood)
        {
            // The catalog count is cast to Int32 so it can be compared with the collection's
            // Count.
            Int32 BarCodesCount = (Int32)GkGood.GetBarCodesCount();
            // Notifications are held back while entries are added, removed and refilled, so
            // listeners get one update when the block ends instead of one per step.
            using(m_BarCodes.SuspendChangeNotifications())
            {
                if(m_BarCodes.Count < BarCodesCount)
                {
                    while(m_BarCodes.Count < BarCodesCount)
                    {
                        m_BarCodes.Add(new ValidatableValue<string>());
                    }
                }
                else if(m_BarCodes.Count > BarCodesCount)
                {
                    while(m_BarCodes.Count > BarCodesCount)
                    {
                        // Removes from the end, so the entries at lower positions keep their
                        // objects.
                        m_BarCodes.RemoveAt(m_BarCodes.Count - 1);
                    }
                }
                for(UInt32 i = 0; i < BarCodesCount; i++)
                {
                    // The cast relies on every entry having been created by this method as
                    // ValidatableValue<string>.
                    GkGood.GetBarCode(i, m_BarCodes[(Int32)i] as ValidatableValue<string>);
                }
            }

            // The combined value is editable or viewable only if every bar code is, and counts as
            // edited if any one is. With no bar codes, All gives true, Any gives false and the
            // line is empty.
            m_BarCode.UpdateValue(
                UniteBarCodesToLine(m_BarCodes),
                m_BarCodes.All(Value => Value.CanEdit),
                m_BarCodes.All(Value => Value.CanView),
                m_BarCodes.Any(Value => Value.IsEdited),
                UniteBarCodesErrors(m_BarCodes)
                );

        }

        /// <summary>
        /// Concatenates the validation results of all bar codes in list order.
        /// </summary>
        private IList<Result> UniteBarCodesErrors(IEnumerable<IValidatableValue<string>> BarCodes)
        {
            List<Result> errors = new List<Result>();
            BarCodes.ForEach(Value => errors.AddRange(Value.ValidationResult));
            return errors;
        }

        private string UniteBarCodesToLine(IEnumerable<IValidatableValue<string>> BarCodes)
        {
            string barCode = "";
            // Each value is followed by a space, so "A" and "B" give "A B " with a trailing space;
            // an empty list gives "".
            BarCodes.ForEach(Value => barCode += Value.Value + " ");
            return barCode;
        }

        /// <summary>
        /// Refreshes only what the change kind names; m_Code, m_Name and m_CanRemove come from the
        /// base class. Kinds not matched by any case change nothing.
        /// </summary>
        protected override void UpdateData(IGkGoodDescriptionDocument ItemSource, ItemsListChangedData UpdateData)
        {
            var gkGood = ItemSource.GetCatalogItemById(Id) as IGkGood;

            switch(UpdateData.DeviceListKind)
            {
                // A change of the number also refreshes the removability and removed flags.
                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_NUM:
                    gkGood.GetNum(m_Code);
                    gkGood.GetCanRemove(m_CanRemove);
                    gkGood.GetIsGoodsRemoved(m_IsRemoved);
                    break;
                    
                case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_NAME:
                    gkGood.GetName(m_Name);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_COUNTRY:
                    gkGood.GetCountry(m_Country);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_DEPARTMENT:
                    gkGood.GetDepartment(m_Department);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_MEASURE_UNIT:
                    gkGood.GetUnit(m_MeasureUnit);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_LOCK_STATUS:
                    gkGood.GetLockStatus(m_LockStatus);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_FORCED_MARKING:
                    gkGood.GetForcedMarked(m_ForcedMarked);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_WEIGHT_GOODS:
                    gkGood.GetWeightGoods(m_WeightGoods);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_BAR_CODE:
                    // Refreshes the bar code list and the combined value together, as in the full
                    // refresh.
                    UpdateBarCodes(gkGood);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_TAX_SYSTEM:
                    gkGood.GetFnsTaxSystem(m_TaxSystem);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_SELL_ITEM_TYPE:
                    gkGood.GetFnsItemType(m_SellItemType);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_UNIFIED_MINIMAL_PRICE:
                    gkGood.GetUnifiedMinimalPrice(m_UnifiedMinimalPrice);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_IKPU_CODE:
                    gkGood.GetIkpuCode(m_IkpuCode);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_PACK_CODE:
                    gkGood.GetPackCode(m_PackCode);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_OWNER_CODE:
                    gkGood.GetOwnerCode(m_OwnerCode);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_KAZAKH_GTIN:
                    gkGood.GetKazakhGtin(m_KazakhGtin);
                    break;

                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_KAZAKH_NTIN:
                    gkGood.GetKazakhNtin(m_KazakhNtin);
                    break;
            }
        }

        /// <summary>
        /// Returns the catalog's result; Department keeps its old value until an UpdateData reads
        /// the entry again.
        /// </summary>
        public Result SetDepartment(Id<COfficeDepartment> Department)
        {
            return m_GkGoodCatalog.SetDepartment(DocumentId, Id, Department);
        }

        public Result SetCountry(Id<COfficeCountry> Country)
        {
            return m_GkGoodCatalog.SetCountry(DocumentId, Id, Country);
        }

        public Result SetMeasureUnit(Id<COfficeMeasureUnit> MeasureUnit)
        {
            return m_GkGoodCatalog.SetMeasureUnit(DocumentId, Id, MeasureUnit);
        }

        /// <summary>
        /// A null value is answered with InvalidObject, and the catalog is not called.
        /// </summary>
        public Result SetLockStatus(bool? LockStatus)
        {
            if(!LockStatus.HasValue)
            {
                return ResCode.InvalidObject;
            }
            return m_GkGoodCatalog.SetLockStatus(DocumentId, Id, LockStatus.Value);
        }

        /// <summary>
        /// Same null rule as SetLockStatus.
        /// </summary>
        public Result SetForcedMarked(bool? ForcedMarked)
        {
            if(!ForcedMarked.HasValue)
            {
                return ResCode.InvalidObject;
            }
            return m_GkGoodCatalog.SetForcedMarked(DocumentId, Id, ForcedMarked.Value);
        }

        /// <summary>
        /// Same null rule as SetLockStatus.
        /// </summary>
        public Result SetWeightGoods(bool? WeightGoods)
        {
            if(!WeightGoods.HasValue)
            {
                return ResCode.InvalidObject;
            }
            return m_GkGoodCatalog.SetWeightGoods(DocumentId, Id, WeightGoods.Value);
        }

        public Result SetTaxSystem(Num<CFnsTaxSystem> TaxSystem)
        {
            return m_GkGoodCatalog.SetTaxSystem(DocumentId, Id, TaxSystem);

        }

        public Result SetSellItemType(Num<CFnsItemType> ItemType)
        {
            return m_GkGoodCatalog.SetSellItemType(DocumentId, Id, ItemType);
        }

        /// <summary>
        /// The price with its measure data goes to the catalog unchanged.
        /// </summary>
        public Result SetUnifiedMinimalPrice(MeasureData<IPrice> UnifiedMinimalPrice)
        {
            return m_GkGoodCatalog.SetUnifiedMinimalPrice(DocumentId, Id, UnifiedMinimalPrice);
        }

        public Result SetIkpuCode(String IkpuCode)
        {
            return m_GkGoodCatalog.SetIkpuCode(DocumentId, Id, IkpuCode);
        }

        public Result SetPackCode(String PackCode)
        {
            return m_GkGoodCatalog.SetPackCode(DocumentId, Id, PackCode);
        }

        public Result SetOwnerCode(String OwnerCode)
        {
            return m_GkGoodCatalog.SetOwnerCode(DocumentId, Id, OwnerCode);
        }

        public Result SetKazakhGtin(String KazakhGtin)
        {
            return m_GkGoodCatalog.SetKazakhGtin(DocumentId, Id, KazakhGtin);
        }

        public Result SetKazakhNtin(String KazakhNtin)
        {
            return m_GkGoodCatalog.SetKazakhNtin(DocumentId, Id, KazakhNtin);
        }

        /// <summary>
        /// Adds one bar code by value; the local list picks it up only on the next bar code
        /// refresh.
        /// </summary>
        public Result AddBarCode(string BarCode)
        {
            return m_GkGoodCatalog.AddBarCode(DocumentId, Id, BarCode);
        }


        /// <summary>
        /// Removes a bar code by its value, not by position in BarCodes.
        /// </summary>
        public Result RemoveBarCode(String Barcode)
        {
            return m_GkGoodCatalog.RemoveBarCode(DocumentId, Id, Barcode);
        }


        /// <summary>
        /// Sends the whole list in one call, unlike AddBarCode and RemoveBarCode, which change one
        /// value at a time.
        /// </summary>
        public Result SetBarCodesList(IList<string> BarCodes)
        {
            return m_GkGoodCatalog.SetBarCodesList(DocumentId, Id, BarCodes);
        }


    }
}
