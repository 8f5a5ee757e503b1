/*
 * Shows the department inventory list by plugging department types into the shared generic
 * inventory list view model, and adds region flags read from the licence info. The constructor
 * subscribes to the licence info's Updated event. The handler re-raises change notifications for
 * the three region flags so that bound views read them again, and OnClosed removes the
 * subscription. Each list row is wrapped in a DepartmentsInventoryListItemInfo built with
 * ItemManager. Opening the item catalog goes through navigation to the departments catalog.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common;
using CoreCs.Values.common.ValueEditor;
using Catel;
using VelveTo.GasKitInfo;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Common;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Departments
{
  public class DepartmentListViewModel : InventoryListViewModel<CDepartment, IDepartmentData, DepartmentsInventoryListItemInfo, IDepartmentList,
    COfficeDepartment, IDepartmentDescriptionDocument, IDepartment>
  {
    #region Constructors

    public DepartmentListViewModel(
      IDepartmentListScreen DepartmentListScreen,
      IDepartmentDescriptionList DepartmentDescriptionList,
      IItemsCollectionViewFactory ItemsCollectionViewFactory,
      IGkCommandFactory GkCommandFactory,
      IGasKitNavigation GasKitNavigation,
      IValueEditorFactory ValueEditorFactory,
      IConfigurationInfoManager ConfigurationInfoManager,
      IGasKitInfo GasKitInfo,
      ILog Log)
      : base(DepartmentListScreen, DepartmentDescriptionList, ItemsCollectionViewFactory, GkCommandFactory, ValueEditorFactory, ConfigurationInfoManager, Log)
    {
      m_GasKitNavigation = GasKitNavigation;
      m_GasKitInfo = GasKitInfo;
      // From here m_GasKitInfo holds a reference to this view model until OnClosed removes the
      // handler.
      m_GasKitInfo.Updated += OnGasKitInfoWasUpdated;
    }

    #endregion

    #region Properties

    public bool IsRussiaRegional
    {
      get
      {
        return m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Russia;
      }
    }

    public bool IsUzbekistanRegional
    {
      get
      {
        return m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Uzbekistan;
      }
    }

    public bool IsTaxSystemVisible
    {
      get
      {
        // The tax system column is shown for Russian and Kazakh licences only, so an Uzbek licence
        // gives false here even though IsUzbekistanRegional is true.
        return m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Russia || m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Kazakhstan;
      }
    }

    #endregion

    #region Methods

    protected override void OnClosed(bool? Result)
    {
      if(m_GasKitInfo != null)
      {
        m_GasKitInfo.Updated -= OnGasKitInfoWasUpdated;
      }

      base.OnClosed(Result);
    }

    protected override DepartmentsInventoryListItemInfo GetItemInfo(IDepartmentData Item)
    {
      return new DepartmentsInventoryListItemInfo(Item, ItemManager);
    }

    private void OnGasKitInfoWasUpdated(object Sender, global::System.EventArgs E)
    {
      // The names are plain strings and must match the property names exactly, or bound views will
      // not refresh.
      RaisePropertyChanged("IsRussiaRegional");
      RaisePropertyChanged("IsUzbekistanRegional");
      RaisePropertyChanged("IsTaxSystemVisible");
    }

    protected override bool IsCorrectItem(IDepartmentData Item)
    {
      // Every department is accepted, so this level does no filtering.
      return true;
    }

    protected override Result OpenItemCatalogScreen()
    {
      // The navigation result is returned unchanged to the base class.
      return m_GasKitNavigation.Window.Pos.CatalogDepartments(null);
    }

    #endregion

    #region Fields

    private readonly IGasKitNavigation m_GasKitNavigation;
    private readonly IGasKitInfo m_GasKitInfo;

    #endregion
  }
}
