/*
 * Shows a log of goods documents supplied by the screen and opens a chosen document in the screen
 * that matches its kind. The selected row is held in SelectedDocument. When OpenDocument fires, it
 * copies that selection into a SelectedDocumentData and gives it to OpenDocumentCanExecuteFunction
 * and OpenDocumentExecute, and the execute step picks the screen by the document's interface type.
 * The grid control is attached separately through SetDocumentsGrid.
 */
#region using

using System;
using System.Windows.Data;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Screens.DBaseGoods.Office.Goods.Logs.DocumentsLog;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using Catel;
using CoreCs.Values.common.Value;
using Ct = CoreCli.Log.Logs;

#endregion

namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.DocumentsLog
{
  public class DocumentsLogViewModel
    : GkViewModelBase
  {
    #region Private Fields

    private readonly IDocumentsLogScreen m_Screen;
    private readonly IGkCommandFactory m_CommandFactory;
    private readonly CoreCli.Log.ILog m_Log;

    #endregion

    #region Constructors and Destructor

    public DocumentsLogViewModel( IDocumentsLogScreen Screen,
                                  IGkCommandFactory CommandFactory,
                                  CoreCli.Log.ILog Log )
    {
      Argument.IsNotNull( "Screen", Screen );
      Argument.IsNotNull( "CommandFactory", CommandFactory );
      Argument.IsNotNull( "Log", Log );
      m_Screen = Screen;
      m_CommandFactory = CommandFactory;
      m_Log = Log;
      // SelectedDocument must exist before the command is built, because the command's parameter
      // factory and its dependency both refer to it.
      SelectedDocument = new DispatcherEditableValue<IDocument>();

      // Captures the selection at the time the command fires into a struct that both callbacks
      // receive. A refused call is reported under the LogDocument_OpenDocument event, and
      // can-execute is re-evaluated whenever SelectedDocument changes.
      OpenDocument =
        ( m_CommandFactory.CreateAsyncCommand( () => new SelectedDocumentData( SelectedDocument.GetVal() ),
                                               OpenDocumentExecute,
                                               "DocumentsLogViewModel_OpenDocument" )
                          .CanExecute( OpenDocumentCanExecuteFunction,
                                       ( Param, Result ) =>
                                       OnForbiddenCommandExecuteWithParam( Param, Result,
                                                                           GkEvents.LogDocument_OpenDocument ),
                                       Depends().On( SelectedDocument ) ) )
          .Build();
    }

    #endregion

    #region Type: SelectedDocumentData

    /// <summary>
    /// Document can only be set through the constructor; the struct's default value holds a null
    /// document, which both callbacks reject with InvalidArg.
    /// </summary>
    private struct SelectedDocumentData
    {
      #region Constructors and Destructor

      public SelectedDocumentData( IDocument Document )
        : this()
      {
        this.Document = Document;
      }

      #endregion

      #region Properties

      public IDocument Document { get; private set; }

      #endregion
    }

    #endregion

    #region Public Properties and Methods

    public LibCsControls.IGkDataGrid<IDocument> DocumentsGrid { get; set; }

    public CompositeCollection Documents
    {
      get { return m_Screen.Documents; }
    }

    public IValue<IDocument> SelectedDocument { get; set; }

    public LibCsMvvm.Commands.ICommand OpenDocument { get; private set; }

    /// <summary>
    /// A null control is ignored, so a grid attached earlier stays in place.
    /// </summary>
    public void SetDocumentsGrid( LibCsControls.IGkDataGrid<IDocument> DocumentsGridControl )
    {
      if ( DocumentsGridControl == null ) return;
      DocumentsGrid = DocumentsGridControl;
    }

    #endregion

    #region Private Methods

    private CoreCli.Result OpenDocumentCanExecuteFunction( SelectedDocumentData Data )
    {
      // Any non-null document passes here; whether its kind can actually be opened is decided only
      // in OpenDocumentExecute.
      return Data.Document != null
               ? CoreCli.ResCode.Ok
               : CoreCli.ResCode.InvalidArg;
    }

    private CoreCli.Result OpenDocumentExecute( SelectedDocumentData Data )
    {
      // Guards again so that a null snapshot returns InvalidArg with a warning instead of reaching
      // the type checks.
      if ( Data.Document == null )
      {
        Ct.Warning( m_Log, "OpenDocumentExecute(): Data.Document == null" );
        return CoreCli.ResCode.InvalidArg;
      }

      // The checks run in this order and the first matching interface wins, so a document
      // implementing several of them opens as the earliest listed kind; a document matching none
      // falls through to InvalidArg.
      if ( Data.Document is IInventoryGoodDocument )
      {
        return m_Screen.OpenInventoryDocumentScreen( Data.Document as IInventoryGoodDocument );
      }
      if ( Data.Document is IMoveGoodDocument )
      {
        return m_Screen.OpenMoveDocumentScreen( Data.Document as IMoveGoodDocument );
      }
      if ( Data.Document is IRePriceGoodDocument )
      {
        return m_Screen.OpenRePriceDocumentScreen( Data.Document as IRePriceGoodDocument );
      }
      if ( Data.Document is IReturnGoodDocument )
      {
        return m_Screen.OpenReturnDocumentScreen( Data.Document as IReturnGoodDocument );
      }
      if ( Data.Document is ISupplyGoodDocument )
      {
        return m_Screen.OpenSupplyDocumentScreen( Data.Document as ISupplyGoodDocument );
      }
      if ( Data.Document is IWriteOffGoodDocument )
      {
        return m_Screen.OpenWriteOffDocumentScreen( Data.Document as IWriteOffGoodDocument );
      }
      return CoreCli.ResCode.InvalidArg;
    }

    #endregion
  }
}
