/*
 * Exposes the goods office menu as navigation commands, plus one permission object for the import
 * and export panel. Each command is created by the command factory from a fixed route string and
 * registered with the view model base. Everything is built once in the constructor, and no other
 * code in this class runs later.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office
{
  using CoreCli;
  using VelveTo.AccessManager;
  using ObraLix.Models;
  using ObraLix.Models.TheChief;
  using ObraLix.Screens.Pos;
  using ObraLix.Services.GkStatus;
  using ObraLix.ViewModels.Commands.factories;
  using LibCsMvvm.Commands;

  public class GoodsManagerViewModel : GkViewModelBase
  {
    public GoodsManagerViewModel(IGoodsScreen GoodsScreen, IUserRightsManager UserRightsManager, IGkCommandFactory GkCommandFactory)
    {
      Catel.Argument.IsNotNull("GoodsScreen", GoodsScreen);
      // Each assignment sits inside RegisterCommand, so the public property and the registered
      // command are the same instance. The route strings under Pos/Goods select the dictionary,
      // log or import screens.
      RegisterCommand(OpenGoodsDictionary = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Dictionaries/GoodsDictionary"));
      RegisterCommand(OpenDepartmentsDictionary = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Dictionaries/DepartmentsDictionary"));
      RegisterCommand(OpenMeasuresDictionary = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Dictionaries/MeasureUnitsDictionary"));
      RegisterCommand(OpenCountriesDictionary = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Dictionaries/CountriesDictionary"));
      RegisterCommand(OpenStoresDictionary = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Dictionaries/StoresDictionary"));
      RegisterCommand(OpenWarehouseDictionary = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Dictionaries/WarehousesDictionary"));
      RegisterCommand(OpenSuppliersDictionary = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Dictionaries/SuppliersDictionary"));
      RegisterCommand(OpenDocumentsLog = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Logs/DocumentsLog"));
      RegisterCommand(OpenSalesLog = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Logs/SalesLog"));
      RegisterCommand(OpenExportImportDictionaries = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Import"));

      // The permission is queried once, at construction, for the import and export panel. The
      // stored object is what the view gets, and this class never queries it again.
      CanAccessScreenImportExport = UserRightsManager.HasPermission(TAccessPermissions.permis_panel_imp_exp);
    }

    
    public IUserPermission CanAccessScreenImportExport { get; set; }

    public ICommand OpenExportImportDictionaries { get; private set; }
    public ICommand OpenGoodsDictionary { get; private set; }
    public ICommand OpenDepartmentsDictionary { get; private set; }
    public ICommand OpenMeasuresDictionary { get; private set; }
    public ICommand OpenCountriesDictionary { get; private set; }
    public ICommand OpenStoresDictionary { get; private set; }
    public ICommand OpenWarehouseDictionary { get; private set; }
    public ICommand OpenSuppliersDictionary { get; private set; }
    public ICommand OpenDocumentsLog { get; private set; }
    public ICommand OpenSalesLog { get; private set; }
  }
}
