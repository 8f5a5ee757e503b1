/*
 * Shared base for editor screens of inventory movement documents, parameterised by document and
 * item type. It holds the document manager, the goods and department lists, and the current
 * document in an editable value that callers can observe. Whether the screen may open follows a
 * user permission: the state is set once at construction and again on every change of that
 * permission's access value. Subclasses supply the typed GoodsDocument and how to reach the
 * manager screen, and the permission subscription is released in DestroyedInt.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;


namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
  public abstract class GoodDocumentEditorScreen<TDocument, TItem> : ScreenWithNavigation,
  IGoodDocumentEditorScreen<TDocument, TItem>
    where TDocument : class, IGoodDocument<TItem>
    where TItem : class, IGoodDocumentItem
  {
    private readonly IUserPermission m_Permission;
    /// <summary>
    /// Created once with the screen, so Document always hands out this same object and SetDocument
    /// only replaces its Value.
    /// </summary>
    private readonly DispatcherEditableValue<TDocument> m_Document = new DispatcherEditableValue<TDocument>();

    protected GoodDocumentEditorScreen(UiScreens ScreenType, IGoodDocumentManager<TDocument, TItem> Manager, IGoodsList GoodsList, IDepartmentList DepartmentList,
      IUserRightsManager UserRightsManager, TAccessPermissions Permission, IGasKitNavigation Navigation, ILog Log)
      : base(Navigation, ScreenType, Log)
    {
      // A null goods list or manager fails here, before any property is assigned.
      Catel.Argument.IsNotNull("GoodsDictionary", GoodsList);
      Catel.Argument.IsNotNull("Manager", Manager);

      this.GoodsList = GoodsList;
      this.DepartmentList = DepartmentList;
      GoodDocumentManager = Manager;

      // The permission object is fetched once and kept, so the same instance is unsubscribed in
      // DestroyedInt.
      m_Permission = UserRightsManager.HasPermission(Permission);
      m_Permission.HasAccess.ValueChanged += HasAccessOnValueChanged;

      // Sets the initial open state from the current access value; the handler only reacts to
      // later changes.
      UpdateCanOpen();

    }

    public IGoodDocumentManager<TDocument, TItem> GoodDocumentManager { get; private set; }

    public IValue<TDocument> Document
    {
      get { return m_Document; }
    }

    public void SetDocument(TDocument Document)
    {
      m_Document.Value = Document;
    }

    public IGoodsList GoodsList { get; private set; }
    public IDepartmentList DepartmentList { get; private set; }

    /// <summary>
    /// Separate from Document: SetDocument does not touch this property, and each subclass declares
    /// its own storage for it.
    /// </summary>
    public abstract TDocument GoodsDocument { get; protected set; }

    public abstract Result OpenManagerScreen();

		/// <summary>
		/// A null good returns GoodMissing without navigating; otherwise the modal history
		/// navigation result is returned.
		/// </summary>
		public Result OpenGoodHistoryScreen(IGoodData Good)
		{
			if (Good == null)
				return ResCode.GoodMissing;

			return GasKitNavigation.Modal.Pos.GoodHistory(Good);
		}
        /// <summary>
        /// A lookup yielding null ends as GoodMissing through the overload above; List must not be
        /// null.
        /// </summary>
        public Result OpenGoodHistoryScreen(Id<COfficeGood> GoodId, IGoodsList List)
        {
            return OpenGoodHistoryScreen(List.FindItem(GoodId.ConvertTo<COfficeGood,CGoods>()));
        }


    private void HasAccessOnValueChanged(object Sender, System.EventArgs Args)
    {
      UpdateCanOpen();
    }

    /// <summary>
    /// Access true maps to Ok and false to UserNoAccess, so losing the permission while the screen
    /// exists switches it to UserNoAccess.
    /// </summary>
    private void UpdateCanOpen()
    {
      if (m_Permission.HasAccess.Value)
      {
        SetCanOpen(ResCode.Ok);
      }
      else
      {
        SetCanOpen(ResCode.UserNoAccess);
      }
    }

    /// <summary>
    /// Detaching the handler stops the permission object from holding this screen and from calling
    /// UpdateCanOpen after destruction.
    /// </summary>
    protected override void DestroyedInt()
    {
      m_Permission.HasAccess.ValueChanged -= HasAccessOnValueChanged;
    }
  }
}
