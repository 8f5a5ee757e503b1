using Catel.Data;
using VelveTo.AccessManager;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;
using ObraLix.ViewModels.Helpers;
using LibCsBaseControls.ValidationNavigationService;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Localization;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;


namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Suppliers
{
    public class SuppliersDescriptionDocumentScreenViewModel : DescriptionDocumentViewModel<COfficeSupplier, ISupplierDescriptionDocument, ISupplier, SuppliersDescriptionDocumentItemData>
    {
		#region constructor ...

		/// <summary>
		/// View model для экрана описания документа [Поставщики]
		/// </summary>
		/// <param name="SupplierDescriptionDocumentScreen">Экран описание документа [Поставщики]</param>
		/// <param name="UserRightsManager">Менеджер прав пользователя</param>
		/// <param name="ValueEditorFactory">Фабрика IValueEditor</param>
		/// <param name="MeasurableEditorFactory">Фабрика IAsyncMeasurableEditor</param>
		/// <param name="ItemsCollectionViewFactory">Фабрика представлений элементов коллекции</param>
		/// <param name="ExecutorWithStatusFactory">Фабрика задач выполнения с отображением статуса</param>
		/// <param name="GkCommandFactory">Фабрика MVVM команд</param>
		/// <param name="DispatcherService">Сервис для работы с диспетчером окон</param>
		/// <param name="ValidationNavigationService">Сервис для операций валидации и навигации по окнам с результатом валидации</param>
		/// <param name="GasKitNavigation">Навигация по окнам</param>
		/// <param name="UiEnumLocalizator">Локализатор значений перечислений</param>
		/// <param name="SoundEffectService">Сервис звуковых эффектов.</param>
		/// <param name="MessageService">Сервис для работы с сообщениями пользователю.</param>
		/// <param name="Log">Лог</param>
		public SuppliersDescriptionDocumentScreenViewModel(ISupplierDescriptionDocumentScreen SupplierDescriptionDocumentScreen, IUserRightsManager UserRightsManager,
                                                           IValueEditorFactory ValueEditorFactory, IAsyncMeasurableEditorFactory MeasurableEditorFactory,
                                                           IItemsCollectionViewFactory ItemsCollectionViewFactory, IExecutorWithStatusFactory ExecutorWithStatusFactory,
                                                           IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService,
                                                           IValidationNavigationService ValidationNavigationService, IGasKitNavigation GasKitNavigation,
                                                           IUIEnumLocalizator UiEnumLocalizator, ISoundEffectService SoundEffectService,
                                                           IMessageService MessageService, ILog Log) :
                                                                 base(SupplierDescriptionDocumentScreen, UserRightsManager, ValueEditorFactory,
                                                                      MeasurableEditorFactory, ItemsCollectionViewFactory, ExecutorWithStatusFactory,
                                                                      GkCommandFactory, DispatcherService, ValidationNavigationService, GasKitNavigation,
                                                                      UiEnumLocalizator, SoundEffectService, MessageService,
                                                                      Log) { }

		#endregion

		#region Properties ...

		/// <summary>
		/// Данные свойства CurrentFullNameEditor
		/// </summary>
		public static readonly PropertyData CurrentFullNameEditorProperty = RegisterProperty<SuppliersDescriptionDocumentScreenViewModel, IValueEditor<string>>(ViewModel => ViewModel.CurrentFullNameEditor);

        /// <summary>
        /// Редактор текущего полного имени.
        /// </summary>
        public IValueEditor<string> CurrentFullNameEditor
        {
            get { return GetValue<IValueEditor<string>>(CurrentFullNameEditorProperty); }
            private set { SetValue(CurrentFullNameEditorProperty, value); }
        }

        /// <summary>
        /// Данные свойства CurrentAddressEditor
        /// </summary>
        public static readonly PropertyData CurrentAddressEditorProperty = RegisterProperty<SuppliersDescriptionDocumentScreenViewModel, IValueEditor<string>>(ViewModel => ViewModel.CurrentAddressEditor);

        /// <summary>
        /// Редактор текущего адреса где расположен поставщик.
        /// </summary>
        public IValueEditor<string> CurrentAddressEditor
        {
            get { return GetValue<IValueEditor<string>>(CurrentAddressEditorProperty); }
            private set { SetValue(CurrentAddressEditorProperty, value); }
        }

        /// <summary>
        /// Данные свойства CurrentCommentEditor
        /// </summary>
        public static readonly PropertyData CurrentCommentEditorProperty = RegisterProperty<SuppliersDescriptionDocumentScreenViewModel, IValueEditor<string>>(ViewModel => ViewModel.CurrentCommentEditor);

        /// <summary>
        /// Редактор текущего комментария до поставщика.
        /// </summary>
        public IValueEditor<string> CurrentCommentEditor
        {
            get { return GetValue<IValueEditor<string>>(CurrentCommentEditorProperty); }
            private set { SetValue(CurrentCommentEditorProperty, value); }
        }

        #endregion

        #region Methods ...

        /// <summary>
        /// Обновить редакторы элемента
        /// </summary>
        /// <param name="Item">Элемент</param>
        protected override void UpdateItemEditors(ISupplier Item)
        {
            CurrentFullNameEditor = ValueEditorFactory.Create(Item.FullName, Item.SetFullName, "Supplier_SetFullName")
                                                      .Async()
                                                      .WithFallBackSupport()
                                                      .Build();

            CurrentAddressEditor = ValueEditorFactory.Create(Item.Address, Item.SetAddress, "Supplier_SetAddress")
                                                     .Async()
                                                     .WithFallBackSupport()
                                                     .Build();

            CurrentCommentEditor = ValueEditorFactory.Create(Item.Comment, Item.SetComment, "Supplier_SetComment")
                                                     .Async()
                                                     .WithFallBackSupport()
                                                     .Build();
        }

        /// <summary>
        /// Очистить редакторы элемента
        /// </summary>
        protected override void ClearItemEditors()
        {
            CurrentFullNameEditor = null;
            CurrentAddressEditor = null;
            CurrentCommentEditor = null;
        }

		#endregion

		#region DescriptionDocumentViewModel implementation ...

		/// <summary>
		/// Получить права доступа на пересоздание документа
		/// </summary>
		/// <returns>Права доступа</returns>
		protected override TAccessPermissions GetDocumentReholdPermissionKind() { return TAccessPermissions.SuppliersDescription_Rehold; }

        /// <summary>
        /// Получить права доступа на редактирование документа
        /// </summary>
        /// <returns>Права доступа</returns>
        protected override TAccessPermissions GetDocumentEditPermissionKind() { return TAccessPermissions.SuppliersDescription_Edit; }

        /// <summary>
        /// Добавить элементы которые будут валидированы
        /// </summary>
        /// <param name="Helper">Хелпер для работы с IValidatable</param>
        /// <param name="ItemData">Данные для определенного элемента</param>
        protected override void AddValidationItems(IValidationResultsHelper Helper, SuppliersDescriptionDocumentItemData ItemData)
        {
            Helper.Add(ItemData.DescriptionDocumentItem.Code);
            Helper.Add(ItemData.DescriptionDocumentItem.Name);
            Helper.Add(ItemData.DescriptionDocumentItem.FullName);
            Helper.Add(ItemData.DescriptionDocumentItem.Address);
            Helper.Add(ItemData.DescriptionDocumentItem.Comment);
        }

        /// <summary>
        /// Получить данные определенного элемента на основании выбранного элемента
        /// </summary>
        /// <param name="Item">Выбранный элемент</param>
        /// <returns>Данные для определенного элемента</returns>
        protected override SuppliersDescriptionDocumentItemData GetItemData(ISupplier Item)
        {
            return new SuppliersDescriptionDocumentItemData(Item, ItemManager);
        }

		#endregion
	}
}
