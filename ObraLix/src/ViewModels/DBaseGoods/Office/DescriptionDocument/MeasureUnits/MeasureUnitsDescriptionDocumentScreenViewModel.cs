using VelveTo.AccessManager;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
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


namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.MeasureUnits
{
    public class MeasureUnitsDescriptionDocumentScreenViewModel : DescriptionDocumentViewModel<COfficeMeasureUnit, IMeasureUnitDescriptionDocument, IMeasureUnit, MeasureUnitsDescriptionDocumentItemData>
    {
		#region constructor ...

		/// <summary>
		/// View model для экрана описание документа [ЕИ]
		/// </summary>
		/// <param name="MeasureUnitDescriptionDocumentScreen">Экран описание документа [ЕИ]</param>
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
		public MeasureUnitsDescriptionDocumentScreenViewModel(IMeasureUnitDescriptionDocumentScreen MeasureUnitDescriptionDocumentScreen,
                                                              IUserRightsManager UserRightsManager, IValueEditorFactory ValueEditorFactory,
                                                              IAsyncMeasurableEditorFactory MeasurableEditorFactory,
                                                              IItemsCollectionViewFactory ItemsCollectionViewFactory, IExecutorWithStatusFactory ExecutorWithStatusFactory,
                                                              IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService,
                                                              IValidationNavigationService ValidationNavigationService, IGasKitNavigation GasKitNavigation,
                                                              IUIEnumLocalizator UiEnumLocalizator, ISoundEffectService SoundEffectService,
                                                              IMessageService MessageService, ILog Log) :
                                                                  base(MeasureUnitDescriptionDocumentScreen, UserRightsManager, ValueEditorFactory,
                                                                       MeasurableEditorFactory, ItemsCollectionViewFactory, ExecutorWithStatusFactory,
                                                                       GkCommandFactory, DispatcherService, ValidationNavigationService, GasKitNavigation,
                                                                       UiEnumLocalizator, SoundEffectService, MessageService,
                                                                       Log) { }

		#endregion

		#region DescriptionDocumentViewModel implementation ...

		/// <summary>
		/// Получить права доступа на пересоздание документа
		/// </summary>
		/// <returns>Права доступа</returns>
		protected override TAccessPermissions GetDocumentReholdPermissionKind() { return TAccessPermissions.MeasureUnitsDescription_Rehold; }

        /// <summary>
        /// Получить права доступа на редактирование документа
        /// </summary>
        /// <returns>Права доступа</returns>
        protected override TAccessPermissions GetDocumentEditPermissionKind() { return TAccessPermissions.MeasureUnitsDescription_Edit; }

        /// <summary>
        /// Добавить элементы которые будут валидированы
        /// </summary>
        /// <param name="Helper">Хелпер для работы с IValidatable</param>
        /// <param name="ItemData">Данные для определенного элемента</param>
        protected override void AddValidationItems(IValidationResultsHelper Helper, MeasureUnitsDescriptionDocumentItemData ItemData)
        {
            Helper.Add(ItemData.DescriptionDocumentItem.Code, ItemData.DescriptionDocumentItem.Name);
        }

        /// <summary>
        /// Получить данные определенного элемента на основании выбранного элемента
        /// </summary>
        /// <param name="Item">Выбранный элемент</param>
        /// <returns>Данные для определенного элемента</returns>
        protected override MeasureUnitsDescriptionDocumentItemData GetItemData(IMeasureUnit Item)
        {
            return new MeasureUnitsDescriptionDocumentItemData(Item, ItemManager);
        }

		#endregion
	}
}
