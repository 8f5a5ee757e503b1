/*
 * Backs the goods import screen: it exports the goods catalogs to an .xlsx file, imports them from
 * one, and opens the list of import errors. Export and import pick a file through a dialog and
 * hand the path to the goods Excel service. That service does the work and owns the state shown
 * here: the busy flag, the per-catalog update states and the import error values. The commands
 * read that state to decide whether they may run, and they are rechecked whenever it changes.
 */
using System.Collections.ObjectModel;
using CoreCli;
using GasKitUI;
using ObraLix.Localization;
using ObraLix.Models.Pos.Shift;
using ObraLix.Screens.Navigation;
using ObraLix.Services.FileDialog;
using ObraLix.Services.GkStatus;
using ObraLix.Services.GoodsExcelService.GoodsComon;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using ObraLix.Screens.DBaseGoods.Office;

namespace ObraLix.ViewModels.DBaseGoods.Office
{
  public class GoodsImportViewModel : GkViewModelBase
  {
    readonly IGoodsExcelService        m_GoodsExcelService;
    readonly IShiftManager             m_ShiftManager;
    readonly IFileDialogFactory        m_FileDialogFactory;
    readonly IUIEnumLocalizator        m_UiMessageLocalizator;
    readonly IGasKitNavigation         m_GasKitNavigation;

    public GoodsImportViewModel( IGoodsImportScreen Screen, IGoodsExcelService GoodsExcelService,
                                 IGkCommandFactory GkCommandFactory, IShiftManager ShiftManager,
                                 IFileDialogFactory FileDialogFactory, IUIEnumLocalizator UiMessageLocalizator,
                                 IGasKitNavigation GasKitNavigation )
    {
      m_GoodsExcelService     = GoodsExcelService;
      m_ShiftManager          = ShiftManager;
      m_FileDialogFactory     = FileDialogFactory;
      m_UiMessageLocalizator  = UiMessageLocalizator;
      m_GasKitNavigation      = GasKitNavigation;

      // Export and import share one guard. Listing IsWorking and IsShiftOpened as dependencies
      // makes the command recheck the guard whenever either value changes, and a refused run
      // passes the Result with the matching event to OnForbiddenCommandExecuteWithoutParam.
      RegisterCommand( ExportDictionaries = GkCommandFactory.CreateCommand( OnExportDictionariesExecute, "ExportDictionaries")
                                                            .CanExecute( CanExportImportDictionariesExecute,  Res => OnForbiddenCommandExecuteWithoutParam( Res, GkEvents.Goods_Export ),
                                                                         Depends().On( m_GoodsExcelService.IsWorking )
                                                                                  .On( ShiftManager.IsShiftOpened ) ).Build());

      RegisterCommand( ImportDictionaries = GkCommandFactory.CreateCommand( OnImportDictionariesExecute, "ImportDictionaries")
                                                            .CanExecute( CanExportImportDictionariesExecute,  Res => OnForbiddenCommandExecuteWithoutParam( Res, GkEvents.Goods_Import ),
                                                                         Depends().On( m_GoodsExcelService.IsWorking )
                                                                                  .On( ShiftManager.IsShiftOpened ) ).Build());

      // Rechecked whenever ImportErrors changes, so the command follows whether an error list
      // exists.
      RegisterCommand( OpenImportErrors = GkCommandFactory.CreateCommand( OnOpenImportErrorsExecute, "OpenImportErrors")
                                                          .CanExecute( CanOpenImportErrorsExecute,  Res => OnForbiddenCommandExecuteWithoutParam( Res, GkEvents.Goods_Import ),
                                                                       Depends().On( m_GoodsExcelService.ImportErrors )) .Build());

      // Takes the service's collection itself, so stage changes made by the service show up on
      // screen without copying.
      UpdateStates = m_GoodsExcelService.GoodsCatalogUpdateStates;
    }

    /// <summary>Команда выгрузки справочников</summary>
    public ICommand ExportDictionaries { get; private set; }

    /// <summary>Команда загрузки справочников</summary>
    public ICommand ImportDictionaries { get; private set; }

    /// <summary>Команда открытия вьюхи с ошибками импорта</summary>
    public ICommand OpenImportErrors { get; private set; }

    /// <summary>Статусы обновлений</summary>
    public ObservableCollection<IGoodsCatalogUpdateState> UpdateStates { get; private set; }

    /// <summary>Ошибка импорта</summary>
    public CoreCs.Values.common.Value.IValue<Result?> ImportError                 { get { return m_GoodsExcelService.ImportError; } }

    /// <summary>Ошибки импорта</summary>
    public CoreCs.Values.common.Value.IValue<IGoodsImportErrors> ImportErrors      { get { return m_GoodsExcelService.ImportErrors; } }

    Result OnImportDictionariesExecute()
    {
      var fileName = SelectExcelFileToRead();
      // A null or empty name means no file was chosen; that counts as success and nothing is read.
      if ( string.IsNullOrEmpty( fileName ) )
      {
        return Result.SUCCESS;
      }
      // SUCCESS is returned whatever Read does; the outcome reaches the view through the service's
      // values above.
      m_GoodsExcelService.Read( fileName );
      return Result.SUCCESS;
    }

    Result OnExportDictionariesExecute()
    {
      var fileName = SelectExcelFileToWrite();
      if ( string.IsNullOrEmpty( fileName ) )
      {
        return Result.SUCCESS;
      }
      m_GoodsExcelService.Write( fileName );
      return Result.SUCCESS;
    }

    Result CanExportImportDictionariesExecute()
    {
      // Busy is checked before the shift, so with a running job and a closed shift the result is
      // INVALID_UI_STATE, not POS_SHIFT_NOT_OPENED.
      if ( m_GoodsExcelService.IsWorking.Value )
      {
        return Result.INVALID_UI_STATE;
      }
      if ( !m_ShiftManager.IsShiftOpened.Value )
      {
        return Result.POS_SHIFT_NOT_OPENED;
      }
      return Result.SUCCESS;
    }

    Result OnOpenImportErrorsExecute()
    {
      // Passes the current error list and returns whatever the modal navigation reports.
      return m_GasKitNavigation.Modal.Pos.GoodsImportErrors( m_GoodsExcelService.ImportErrors.Value );
    }

    Result CanOpenImportErrorsExecute()
    {
      // With no error list there is nothing to show, so the command is refused.
      if ( m_GoodsExcelService.ImportErrors.Value == null )
      {
        return Result.FAIL;
      }
      return Result.SUCCESS;
    }

    string SelectExcelFileToRead()
    {                                                                          
      var dlg = m_FileDialogFactory.CreateOpenFileDialog();
      dlg.Title = m_UiMessageLocalizator.Localize(UIMessages.ImportGoodsCatalogs);
      // Limits the dialog to .xlsx files, the only format offered for import and export.
      dlg.Filter = @"xlsx|*.xlsx";
      dlg.DetermineFile();
      // The caller reads a null or empty FileName as no selection.
      return dlg.FileName;
    }

    string SelectExcelFileToWrite()
    {
      var dlg = m_FileDialogFactory.CreateSaveFileDialog();
      dlg.Title = m_UiMessageLocalizator.Localize( UIMessages.ExportGoodsCatalogs );
      dlg.Filter = @"xlsx|*.xlsx";
      dlg.DetermineFile();
      return dlg.FileName;
    }
  }
}
