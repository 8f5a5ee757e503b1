/*
 * Holds the row model for one department in the inventory list. It mirrors the department's tax
 * system and sell item type into nullable values and matches the row against the list's text
 * filter. The constructor registers a listener on each source value, and those listeners feed
 * changes into the two setters. RegisterDisposable ties the listeners' lifetime to this row.
 */
using CoreCs.BaseTypes;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using Infralution.Localization.Wpf;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
using System.Collections.Generic;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Departments
{
  public class DepartmentsInventoryListItemInfo : InventoryListItemInfo<CDepartment, IDepartmentData>
  {
    #region Constructors

    public DepartmentsInventoryListItemInfo(IDepartmentData DepartmentData, IDepartmentList DepartmentList)
      : base(DepartmentData, DepartmentList)
    {
      RegisterDisposable(new ValueListener<Num<CFnsTaxSystem>>(DictionaryItem.TaxSystem, SetTaxSystem));
      RegisterDisposable(new ValueListener<Num<CFnsItemType>>(DictionaryItem.SellItemType, SetSellItemType));
    }

    #endregion

    #region Properties

    public IValue<TTaxSystem?> TaxSystem
    {
      get { return m_TaxSystem; }
    }

    public IValue<TFnsSellItemTypes?> SellItemType
    {
      get { return m_SellItemType; }
    }

    public override bool IsVisible
    {
      get
      {
        // The row is visible when the filter is empty, or when the name, id, localized tax system
        // or localized sell item type contains the filter, ignoring case. Otherwise the base
        // property search decides. For example, filter "12" shows a department with Id 112 even if
        // its name lacks "12".
        if(!string.IsNullOrEmpty(m_ItemManager.Filter.GetVal()) && !DictionaryItem.Name.GetVal().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
        {
          if(!DictionaryItem.Id.ToString().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
          {
            // An unset value skips the text comparison instead of converting a null.
            if(!TaxSystem.HasValue() || !ResourceEnumConverter.ConvertToString(TaxSystem.Value).ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
            {
              if(!SellItemType.HasValue() || !ResourceEnumConverter.ConvertToString(SellItemType.Value).ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
              {
                return IsPropertiesForFilterContainsSubstring(m_ItemManager.Filter.GetVal());
              }
            }
          }
        }

        return true;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Only set values are included, so the list is empty when neither value is set.
    /// </summary>
    protected override IEnumerable<string> GetFilteredPropertyValues()
    {
      var values = new List<string>();

      if(TaxSystem.HasValue())
      {
        values.Add(ResourceEnumConverter.ConvertToString(TaxSystem.Value));
      }

      if(SellItemType.HasValue())
      {
        values.Add(ResourceEnumConverter.ConvertToString(SellItemType.Value));
      }

      return values;
    }

    private void SetSellItemType(Num<CFnsItemType> ItemTypeNum)
    {
      // The Num's truth value decides between copying the department's current value and clearing
      // to null. The value itself is read from DictionaryItem, not from the argument.
      m_SellItemType.Value = ItemTypeNum ? (TFnsSellItemTypes?)DictionaryItem.SellItemType.Value.Value : null;
    }

    private void SetTaxSystem(Num<CFnsTaxSystem> TaxSystemNum)
    {
      // This works the same way as SetSellItemType: a false Num clears the shown tax system to
      // null.
      m_TaxSystem.Value = TaxSystemNum ? (TTaxSystem?)DictionaryItem.TaxSystem.Value.Value : null;
    }

    #endregion

    #region Fields

    private readonly DispatcherEditableValue<TTaxSystem?> m_TaxSystem = new DispatcherEditableValue<TTaxSystem?>();
    private readonly DispatcherEditableValue<TFnsSellItemTypes?> m_SellItemType = new DispatcherEditableValue<TFnsSellItemTypes?>();

    #endregion
  }
}
