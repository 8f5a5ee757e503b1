using Catel.Data;
using VelveTo.AccessManager;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Warehouses;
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


namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Warehouses
{
    public class WarehousesDescriptionDocumentScreenViewModel : DescriptionDocumentViewModel<COfficeWarehouse, IWarehouseDescriptionDocument, IWarehouse, WarehousesDescriptionDocumentItemData>
    {
		#region constructor ...

		/// <summary>
		/// View model для экрана описания документа [Склад]
		/// </summary>
		/// <param name="WarehouseDescriptionDocumentScreen">Экран описания документа [Склад]</param>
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
		public WarehousesDescriptionDocumentScreenViewModel(IWarehouseDescriptionDocumentScreen WarehouseDescriptionDocumentScreen, IUserRightsManager UserRightsManager,
                                                            IValueEditorFactory ValueEditorFactory, IAsyncMeasurableEditorFactory MeasurableEditorFactory,
                                                            IItemsCollectionViewFactory ItemsCollectionViewFactory, IExecutorWithStatusFactory ExecutorWithStatusFactory,
                                                            IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService,
                                                            IValidationNavigationService ValidationNavigationService, IGasKitNavigation GasKitNavigation,
                                                            IUIEnumLocalizator UiEnumLocalizator, ISoundEffectService SoundEffectService,
                                                            IMessageService MessageService, ILog Log) :
                                                                base(WarehouseDescriptionDocumentScreen, UserRightsManager, ValueEditorFactory,
                                                                     MeasurableEditorFactory, ItemsCollectionViewFactory, ExecutorWithStatusFactory,
                                                                     GkCommandFactory, DispatcherService, ValidationNavigationService, GasKitNavigation,
                                                                     UiEnumLocalizator, SoundEffectService, MessageService,
                                                                     Log) { }

		#endregion

		#region Properties ...

		/// <summary>
		/// Данные свойства CurrentOrganisationsEditor
		/// </summary>
		public static readonly PropertyData CurrentOrganisationsEditorProperty = RegisterProperty<WarehousesDescriptionDocumentScreenViewModel, IValueEditor<string>>(ViewModel => ViewModel.CurrentOrganisationsEditor);

        /// <summary>
        /// Редактор текущей организации.
        /// </summary>
        public IValueEditor<string> CurrentOrganisationsEditor
        {
            get { return GetValue<IValueEditor<string>>(CurrentOrganisationsEditorProperty); }
            private set { SetValue(CurrentOrganisationsEditorProperty, value); }
        }

        /// <summary>
        /// Данные свойства CurrentAddressEditor
        /// </summary>
        public static readonly PropertyData CurrentAddressEditorProperty = RegisterProperty<WarehousesDescriptionDocumentScreenViewModel, IValueEditor<string>>(ViewModel => ViewModel.CurrentAddressEditor);

        /// <summary>
        /// Редактор текущего адреса.
        /// </summary>
        public IValueEditor<string> CurrentAddressEditor
        {
            get { return GetValue<IValueEditor<string>>(CurrentAddressEditorProperty); }
            private set { SetValue(CurrentAddressEditorProperty, value); }
        }

        /// <summary>
        /// Данные свойства CurrentCommentEditor
        /// </summary>
        public static readonly PropertyData CurrentCommentEditorProperty = RegisterProperty<WarehousesDescriptionDocumentScreenViewModel, IValueEditor<string>>(ViewModel => ViewModel.CurrentCommentEditor);

        /// <summary>
        /// Редактор текущего комментария у склада.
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
        protected override void UpdateItemEditors(IWarehouse Item)
        {
            CurrentOrganisationsEditor = ValueEditorFactory.Create(Item.Organisations, Item.SetOrganisations, "Warehouse_SetOrganisations")
                                                           .Async()
                                                           .WithFallBackSupport()
                                                           .Build();

            CurrentAddressEditor = ValueEditorFactory.Create(Item.Address, Item.SetAddress, "Warehouse_SetAddress")
                                                     .Async()
                                                     .WithFallBackSupport()
                                                     .Build();

            CurrentCommentEditor = ValueEditorFactory.Create(Item.Comment, Item.SetComment, "Warehouse_SetComment")
                                                     .Async()
                                                     .WithFallBackSupport()
                                                     .Build();
        }

        /// <summary>
        /// Очистить редакторы элемента
        /// </summary>
        protected override void ClearItemEditors()
        {
            CurrentOrganisationsEditor = null;
            CurrentAddressEditor = null;
            CurrentCommentEditor = null;
        }

		#endregion

		#region DescriptionDocumentViewModel implementation ...

		/// <summary>
		/// Получить права доступа на пересоздание документа
		/// </summary>
		/// <returns>Права доступа</returns>
		protected override TAccessPermissions GetDocumentReholdPermissionKind() { return TAccessPermissions.StoresDescription_Rehold; }

        /// <summary>
        /// Получить права доступа на редактирование документа
        /// </summary>
        /// <returns>Права доступа</returns>
        protected override TAccessPermissions GetDocumentEditPermissionKind() { return TAccessPermissions.StoresDescription_Edit; }

        /// <summary>
        /// Добавить элементы которые будут валидированы
        /// </summary>
        /// <param name="Helper">Хелпер для работы с IValidatable</param>
        /// <param name="ItemData">Данные для определенного элемента</param>
        protected override void AddValidationItems(IValidationResultsHelper Helper, WarehousesDescriptionDocumentItemData ItemData)
        {
            Helper.Add(ItemData.DescriptionDocumentItem.Code);
            Helper.Add(ItemData.DescriptionDocumentItem.Name);
            Helper.Add(ItemData.DescriptionDocumentItem.Organisations);
            Helper.Add(ItemData.DescriptionDocumentItem.Comment);
            Helper.Add(ItemData.DescriptionDocumentItem.Address);
        }

        /// <summary>
        /// Получить данные определенного элемента на основании выбранного элемента
        /// </summary>
        /// <param name="Item">Выбранный элемент</param>
        /// <returns>Данные для определенного элемента</returns>
        protected override WarehousesDescriptionDocumentItemData GetItemData(IWarehouse Item)
        {
            return new WarehousesDescriptionDocumentItemData(Item, ItemManager);
        }

		#endregion
	}
}
