/*
 * Wraps four kinds of inventory-movement documents (inventory, move, reprice, return) as journal
 * row objects that expose observable values for display and the open and discard actions. A
 * generic base stores the wrapped document and subscribes weakly to its IsActivated and IsGkDoc
 * values. Whenever either value changes, it recomputes two derived flags. Each concrete class sets
 * its document kind once in its constructor, forwards dates, number and activation state from its
 * document, and sends open requests to the navigation window and discard requests to the document.
 * The move and return wrappers turn the document's destination id into a node name through a
 * mapper over the node list.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using LibCommonCs.Observable;
using Catel;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
{

  /// <summary>
  /// Common part of every journal row. T is the document type and TItem its item type. The class
  /// keeps one document for its whole life, reads it through value objects, and keeps the two
  /// status flags up to date when activation or the GkDoc mark changes.
  /// </summary>
  public abstract class GoodDocumentInfo<T, TItem> : ObservableObjectBase
    where T : class, IGoodDocument<TItem>
    where TItem : class, IGoodDocumentItem
  {
    private readonly T m_GoodDocument;
    /// <summary>
    /// Set by Update to true only when the document is not activated and IsGkDoc is true.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_IsIncomleted = new DispatcherEditableValue<bool?>();
    /// <summary>
    /// Set by Update to true only when the document is neither activated nor marked as GkDoc.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_IsGnGoodsDocAndNotActivated = new DispatcherEditableValue<bool?>();
    /// <summary>
    /// Weak listeners, so the document's value objects do not keep this row alive; Init stores them
    /// so they can be released before they are replaced.
    /// </summary>
    private IWeakEventListener m_IsActivatedDocumentEventListener;
    private IWeakEventListener m_IsGkDocEventListener;

    /// <summary>
    /// The document must be stored before Init runs, because Init subscribes to the document's
    /// values and Update reads them at once. In derived classes this runs before their own
    /// constructor bodies, so Update may use only base fields.
    /// </summary>
    protected GoodDocumentInfo(T GoodDocument)
    {
      Argument.IsNotNull(() => GoodDocument);
      m_GoodDocument = GoodDocument;
      Init();
    }

    /// <summary>
    /// Subscribes to changes of IsActivated and IsGkDoc, then calls Update once. The handlers fire
    /// only on later changes, so without that call the flags would stay unset until the first
    /// change.
    /// </summary>
    private void Init()
    {
      var isActivatedChanged = new EventHandler<EventArgs>((Sender, Args) => OnIsActivatedChanged());
      // Releases any listener left from an earlier Init before a new one is stored, so repeated
      // calls do not stack subscriptions.
      DestroyListener(m_IsActivatedDocumentEventListener);
      m_IsActivatedDocumentEventListener = RegisterWeakValueChangedEvent(
        m_GoodDocument.IsActivated, 
        isActivatedChanged);

      var isGkDocChanged = new EventHandler<EventArgs>((Sender, Args) => OnIsGkDocChanged());
      DestroyListener(m_IsGkDocEventListener);
      m_IsGkDocEventListener = RegisterWeakValueChangedEvent(
                 m_GoodDocument.IsGkDoc, 
        isGkDocChanged);
      Update();
    }

    private void OnIsGkDocChanged()
    {
      Update();
    }

    private void OnIsActivatedChanged()
    {
      Update();
    }

    /// <summary>
    /// Recomputes both flags from the two document values. If either value object is null, it
    /// returns and leaves the flags as they were. For example, IsActivated false and IsGkDoc true
    /// give IsIncomleted true and IsGnGoodsDocAndNotActivated false. Both false give false and
    /// true. An activated document gives false for both, whatever IsGkDoc holds.
    /// </summary>
    private void Update()
    {
      if (m_GoodDocument.IsActivated == null)
        return;
      if (m_GoodDocument.IsGkDoc == null)
        return;
      m_IsIncomleted.Value = !m_GoodDocument.IsActivated.GetVal() && m_GoodDocument.IsGkDoc.GetVal();
      m_IsGnGoodsDocAndNotActivated.Value = !m_GoodDocument.IsActivated.GetVal() && !m_GoodDocument.IsGkDoc.GetVal();
    }

    public Id<CDocument> Id
    {
      get { return m_GoodDocument.Id; } 
    }

    public IValue<bool?> IsIncomleted
    {
      get { return m_IsIncomleted; }
    }

    public IValue<bool?> IsGnGoodsDocAndNotActivated
    {
      get { return m_IsGnGoodsDocAndNotActivated; }
    }

    /// <summary>
    /// Returns the document's own value objects instead of copies, so bindings see the document's
    /// changes directly.
    /// </summary>
    public IValue<bool?> IsGkDoc
    {
      get { return m_GoodDocument.IsGkDoc; }
    }

    public IValue<bool?> IsActivatedGNG
    {
      get { return m_GoodDocument.IsActivatedGNG; }
    }

    public DocumentNameEnum DocumentTypeName
    {
      get { return m_GoodDocument.DocumentTypeName; }
    }
  }

  /// <summary>
  /// Journal row for an inventory document. Its kind is fixed to StockIn. Destination and both sums
  /// are objects this class owns; the shown code assigns nothing to them after construction.
  /// </summary>
  public class InventoryGoodDocumentInfo : GoodDocumentInfo<IInventoryGoodDocument, IInventoryGoodDocumentItem>, IGoodDocumentInfo
  {
    private readonly IInventoryGoodDocument m_InventoryGoodDocument;
    private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>();
    private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>();
    private readonly Sum m_SupplySum = new Sum();
    private readonly Sum m_RetailSum = new Sum();
    private readonly ObraLix.Screens.Navigation.IGasKitNavigation m_GasKitNavigation;

    /// <summary>
    /// The base constructor runs first and has already rejected a null document. The check is
    /// repeated here, and the navigation argument is checked before it is stored.
    /// </summary>
    public InventoryGoodDocumentInfo(
      IInventoryGoodDocument InventoryGoodDocument,
      ObraLix.Screens.Navigation.IGasKitNavigation GasKitNavigation)
      : base(InventoryGoodDocument)
    {
      Argument.IsNotNull(() => InventoryGoodDocument);
      Argument.IsNotNull(() => GasKitNavigation);

      m_InventoryGoodDocument = InventoryGoodDocument;
      m_GasKitNavigation = GasKitNavigation;
      m_DocKind.Value = TDocumentsKinds.StockIn;
    }

    /// <summary>
    /// Asks the navigation window's Pos target to show this inventory document and returns that
    /// call's result unchanged.
    /// </summary>
    public CoreCli.Result OpenGoodsDocument()
    {
      return m_GasKitNavigation.Window.Pos.InventoryGoodDocument(m_InventoryGoodDocument);
    }

    /// <summary>
    /// Discarding is left to the document itself, and its result is passed back to the caller.
    /// </summary>
    public CoreCli.Result RemoveGoodsDocument()
    {
      return m_InventoryGoodDocument.DiscardDocument();
    }

    /// <summary>
    /// No condition is checked here, so removal is always reported as allowed.
    /// </summary>
    public CoreCli.Result CanRemoveGoodsDocument()
    {
      return CoreCli.ResCode.OK; // положительный результат проверки
    }

    public IValue<DateTime?> ActivationTime
    {
      get { return m_InventoryGoodDocument.ActivationTime; }
    }

    public IValue<DateTime?> CreationTime
    {
      get { return m_InventoryGoodDocument.CreationTime; }
    }

    /// <summary>
    /// The journal number shown is the document's office number.
    /// </summary>
    public IValue<string> DocNumber
    {
      get { return m_InventoryGoodDocument.OfficeNumber; }
    }

    public IValue<TDocumentsKinds?> DocKind
    {
      get { return m_DocKind; }
    }

    public IValue<string> Destination
    {
      get { return m_Destination; }
    }

    public ISum SupplySum
    {
      get { return m_SupplySum; }
    }

    public ISum RetailSum
    {
      get { return m_RetailSum; }
    }

    public IValue<bool?> IsDocActivated
    {
      get { return m_InventoryGoodDocument.IsActivated; }
    }

    public IValue<DateTime?> ActualDocDate
    {
      get { return m_InventoryGoodDocument.ActualDocDate; }
    }
  }

  /// <summary>
  /// Journal row for a move document. Its kind is fixed to GoodsDocMove. The sums come straight
  /// from the document, and the destination is shown as a node name instead of an id.
  /// </summary>
  public class MoveGoodDocumentInfo : GoodDocumentInfo<IMoveGoodDocument, IMoveGoodDocumentItem>, IGoodDocumentInfo
  {
    private readonly IMoveGoodDocument m_MoveGoodDocument;
    private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>();
    private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>();
    private readonly ObraLix.Screens.Navigation.IGasKitNavigation m_GasKitNavigation;
    private readonly ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList m_NodeList;
    /// <summary>
    /// Links the document's destination value to the node list. It is registered for disposal
    /// together with this row.
    /// </summary>
    private ObservableCollectionNumItemIdMapper<ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData, COfficeGoodsNode> m_NodeMapper;

    public MoveGoodDocumentInfo(
      IMoveGoodDocument MoveGoodDocument,
      ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList NodeList,
      ObraLix.Screens.Navigation.IGasKitNavigation GasKitNavigation
      ) 
      : base(MoveGoodDocument)
    {
      Argument.IsNotNull(() => MoveGoodDocument);
      // This check reports the name "NodesDictionary" instead of the parameter name.
      Argument.IsNotNull("NodesDictionary", NodeList);
      Argument.IsNotNull(() => GasKitNavigation);

      m_MoveGoodDocument = MoveGoodDocument;
      m_NodeList = NodeList;
      m_GasKitNavigation = GasKitNavigation;
      m_DocKind.Value = TDocumentsKinds.GoodsDocMove;
      // The mapper receives the document's destination value, NullNodeData.Instance as the
      // fallback node, NodeSetter as its callback and the node items to search. RegisterDisposable
      // ties the mapper's lifetime to this object.
      RegisterDisposable(
        m_NodeMapper = new ObservableCollectionNumItemIdMapper<ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData, COfficeGoodsNode>(
          MoveGoodDocument.Destination,
          ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.NullNodeData.Instance,
          NodeSetter,
          NodeList.Items)
      );
    }

    /// <summary>
    /// Copies the node's current name into m_Destination. The name is read once with GetVal, so
    /// m_Destination changes again only when the mapper calls this method again.
    /// </summary>
    private void NodeSetter(ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData NodeData)
    {
      m_Destination.Value = NodeData.Name.GetVal();
    }

    /// <summary>
    /// Opens the move document through the navigation window and returns the navigation result.
    /// </summary>
    public CoreCli.Result OpenGoodsDocument()
    {
      return m_GasKitNavigation.Window.Pos.MoveGoodDocument(m_MoveGoodDocument);
    }

    public CoreCli.Result RemoveGoodsDocument()
    {
      return m_MoveGoodDocument.DiscardDocument();
    }

    public CoreCli.Result CanRemoveGoodsDocument()
    {
      return CoreCli.ResCode.OK; // ошибкой не является
    }

    public IValue<DateTime?> ActivationTime
    {
      get { return m_MoveGoodDocument.ActivationTime; }
    }

    public IValue<DateTime?> CreationTime
    {
      get { return m_MoveGoodDocument.CreationTime; }
    }

    public IValue<string> DocNumber
    {
      get { return m_MoveGoodDocument.OfficeNumber; }
    }

    public IValue<TDocumentsKinds?> DocKind
    {
      get { return m_DocKind; }
    }

    public IValue<string> Destination
    {
      get { return m_Destination; }
    }

    /// <summary>
    /// The totals are taken from the move document's own sums, unlike the inventory and reprice
    /// rows, which expose sums they own.
    /// </summary>
    public ISum SupplySum
    {
      get { return m_MoveGoodDocument.SupplySum; }
    }

    public ISum RetailSum
    {
      get { return m_MoveGoodDocument.RetailSum; }
    }

    public IValue<bool?> IsDocActivated
    {
      get { return m_MoveGoodDocument.IsActivated; }
    }

    public IValue<DateTime?> ActualDocDate
    {
      get { return m_MoveGoodDocument.ActualDocDate; }
    }
  }

  /// <summary>
  /// Journal row for a repricing document. Its kind is fixed to GoodsDocReprice. Destination and
  /// both sums are objects owned here and are not filled from the document.
  /// </summary>
  public class RePriceGoodDocumentInfo : GoodDocumentInfo<IRePriceGoodDocument, IRePriceGoodDocumentItem>, IGoodDocumentInfo
  {
    private readonly IRePriceGoodDocument m_RePriceGoodDocument;
    private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>();
    private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>();
    private readonly Sum m_SupplySum = new Sum();
    private readonly Sum m_RetailSum = new Sum();
    private readonly ObraLix.Screens.Navigation.IGasKitNavigation m_GasKitNavigation;

    public RePriceGoodDocumentInfo(
      IRePriceGoodDocument RePriceGoodDocument,
      ObraLix.Screens.Navigation.IGasKitNavigation GasKitNavigation)
      : base(RePriceGoodDocument)
    {
      Argument.IsNotNull(() => RePriceGoodDocument);
      Argument.IsNotNull(() => GasKitNavigation);

      m_RePriceGoodDocument = RePriceGoodDocument;
      m_GasKitNavigation = GasKitNavigation;
      m_DocKind.Value = TDocumentsKinds.GoodsDocReprice;
    }

    public CoreCli.Result OpenGoodsDocument()
    {
      // Opens the repricing document through the navigation window and passes back its result.
      return m_GasKitNavigation.Window.Pos.RePriceGoodDocument(m_RePriceGoodDocument);
    }

    public CoreCli.Result RemoveGoodsDocument()
    {
      return m_RePriceGoodDocument.DiscardDocument();
    }

    public CoreCli.Result CanRemoveGoodsDocument()
    {
      return CoreCli.ResCode.OK; // ошибкой не является
    }

    public IValue<DateTime?> ActivationTime
    {
      get { return m_RePriceGoodDocument.ActivationTime; }
    }

    /// <summary>
    /// The creation time shown for a repricing document is its order date.
    /// </summary>
    public IValue<DateTime?> CreationTime
    {
      get { return m_RePriceGoodDocument.OrderDate; }
    }

    public IValue<string> DocNumber
    {
      get { return m_RePriceGoodDocument.OfficeNumber; }
    }

    public IValue<TDocumentsKinds?> DocKind
    {
      get { return m_DocKind; }
    }

    public IValue<string> Destination
    {
      get { return m_Destination; }
    }

    public ISum SupplySum
    {
      get { return m_SupplySum; }
    }

    public ISum RetailSum
    {
      get { return m_RetailSum; }
    }

    public IValue<bool?> IsDocActivated
    {
      get { return m_RePriceGoodDocument.IsActivated; }
    }

    public IValue<DateTime?> ActualDocDate
    {
      get { return m_RePriceGoodDocument.ActualDocDate; }
    }
  }

  /// <summary>
  /// Journal row for a return document. Its kind is fixed to GoodsDocRet. Like the move row, it
  /// maps its destination id to a node name. The supply sum comes from the document's total, and
  /// the retail sum is owned here.
  /// </summary>
  public class ReturnGoodDocumentInfo : GoodDocumentInfo<IReturnGoodDocument, IReturnGoodDocumentItem>, IGoodDocumentInfo
  {
    private readonly IReturnGoodDocument m_ReturnGoodDocument;
    private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>();
    private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>();
    private readonly Sum m_SupplySum = new Sum();
    private readonly Sum m_RetailSum = new Sum();
    private readonly ObraLix.Screens.Navigation.IGasKitNavigation m_GasKitNavigation;
    private readonly ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList m_NodeList;
    private ObservableCollectionNumItemIdMapper<ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData, COfficeGoodsNode> m_NodeMapper;

    public ReturnGoodDocumentInfo(
      IReturnGoodDocument ReturnGoodDocument,
      ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList NodeList,
      ObraLix.Screens.Navigation.IGasKitNavigation GasKitNavigation)
      : base(ReturnGoodDocument)
    {
      Argument.IsNotNull(() => ReturnGoodDocument);
      Argument.IsNotNull("NodesDictionary", NodeList);
      Argument.IsNotNull(() => GasKitNavigation);

      m_ReturnGoodDocument = ReturnGoodDocument;
      m_NodeList = NodeList;
      m_GasKitNavigation = GasKitNavigation;
      m_DocKind.Value = TDocumentsKinds.GoodsDocRet;
      // The same wiring as in the move row, but it reads the return document's Destination value.
      // Disposal of the mapper follows this object's lifetime.
      RegisterDisposable(
        m_NodeMapper = new ObservableCollectionNumItemIdMapper<ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData, COfficeGoodsNode>(
          ReturnGoodDocument.Destination,
          ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.NullNodeData.Instance,
          NodeSetter,
          NodeList.Items)
      );
    }

    /// <summary>
    /// Shows the name of the node found for the destination, read at the moment of the callback.
    /// </summary>
    private void NodeSetter(ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData NodeData)
    {
      m_Destination.Value = NodeData.Name.GetVal();
    }

    public CoreCli.Result OpenGoodsDocument()
    {
      return m_GasKitNavigation.Window.Pos.ReturnGoodDocument(m_ReturnGoodDocument);
    }

    public CoreCli.Result RemoveGoodsDocument()
    {
      return m_ReturnGoodDocument.DiscardDocument();
    }

    public CoreCli.Result CanRemoveGoodsDocument()
    {
      return CoreCli.ResCode.OK; // ошибкой не является
    }

    public IValue<DateTime?> ActivationTime
    {
      get { return m_ReturnGoodDocument.ActivationTime; }
    }

    public IValue<DateTime?> CreationTime
    {
      // As with repricing, the creation time shown is the document's order date.
      get { return m_ReturnGoodDocument.OrderDate; }
    }

    public IValue<string> DocNumber
    {
      get { return m_ReturnGoodDocument.OfficeNumber; }
    }

    public IValue<TDocumentsKinds?> DocKind
    {
      get { return m_DocKind; }
    }

    public IValue<string> Destination
    {
      get { return m_Destination; }
    }

    /// <summary>
    /// Supply sum is taken from the document's TotalSupplySum value.
    /// </summary>
    public ISum SupplySum
    {
      get { return m_ReturnGoodDocument.TotalSupplySum; }
    }

    public ISum RetailSum
    {
      get { return m_RetailSum; }
    }

    public IValue<bool?> IsDocActivated
    {
      get { return m_ReturnGoodDocument.IsActivated; }
    }

    public IValue<DateTime?> ActualDocDate
    {
      get { return m_ReturnGoodDocument.ActualDocDate; }
    }
  }
}
