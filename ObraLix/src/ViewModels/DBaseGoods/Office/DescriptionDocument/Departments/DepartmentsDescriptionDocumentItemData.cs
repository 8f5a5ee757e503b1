/*
 * Department row that exposes the department's tax system and sell-item type as nullable enums
 * instead of the item's raw numbers. The values come through two proxies built over the item's
 * values with the mapper methods, and the proxies are registered for disposal with this view
 * model. Their localized display names are added to the filter search.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using LibCommonCs.Values.common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Departments
{
    public class DepartmentsDescriptionDocumentItemData
        : DescriptionDocumentItemData<COfficeDepartment, IDepartment>
    {
        private readonly ValidatableValueProxy<TTaxSystem?, Num<CFnsTaxSystem>> m_FrsTaxSystem;
        private readonly ValidatableValueProxy<TFnsSellItemTypes?, Num<CFnsItemType>> m_FrsItemType;

        public DepartmentsDescriptionDocumentItemData(IDepartment Department, IDepartmentDescriptionDocument DescriptionDocument)
            : base(Department, DescriptionDocument)
        {
            // Each proxy is given the item's value and a mapper that converts the number to the
            // enum.
            RegisterDisposable(m_FrsTaxSystem = new ValidatableValueProxy<TTaxSystem?, 
                Num<CFnsTaxSystem>>(
                DescriptionDocumentItem.TaxSystem, 
                TaxSystemMapper));
            RegisterDisposable(m_FrsItemType = new ValidatableValueProxy<TFnsSellItemTypes?, 
                Num<CFnsItemType>>(
                DescriptionDocumentItem.SellItemType, 
                SellItemTypeMapper));

        }

        public IValidatableValue<TTaxSystem?> TaxSystem
        {
            get { return m_FrsTaxSystem; }
        }
        public IValidatableValue<TFnsSellItemTypes?> SellItemType
        {
            get { return m_FrsItemType; }
        }

        protected override IEnumerable<string> GetFilteredPropertyValues()
        {
            var values = new List<string>();

            // Only values that are present are added, and they are converted to localized enum
            // text, so the filter matches the text the user sees.
            if (TaxSystem.HasValue())
            {
                values.Add(Infralution.Localization.Wpf.ResourceEnumConverter.ConvertToString(TaxSystem.Value));
            }
            if (SellItemType.HasValue())
            {
                values.Add(Infralution.Localization.Wpf.ResourceEnumConverter.ConvertToString(SellItemType.Value));
            }

            return values;
        }

        private TFnsSellItemTypes? SellItemTypeMapper(Num<CFnsItemType> SellItemTypeNum)
        {
            // The number's bool conversion picks the case: if it is false the result is null.
            // Otherwise the raw number is cast to the enum, and a number with no matching member
            // still casts.
            if(SellItemTypeNum)
                return (TFnsSellItemTypes) SellItemTypeNum.Value;
            return null;            
        }
        private TTaxSystem? TaxSystemMapper(Num<CFnsTaxSystem> TaxSystemNum)
        {
            // Same mapping as SellItemTypeMapper, for the tax system.
            if(TaxSystemNum)
                return (TTaxSystem) TaxSystemNum.Value;
            return null;            
        }
    }
}
