/*
 * Configures the generic description-document view model for country cards. The constructor passes
 * the screen and every service straight to the base and keeps nothing of its own, so all state
 * lives in the base class. The overrides only fill in country-specific choices: which access
 * permission each document transition needs, which country properties are validated, and how a
 * country is wrapped into its item-data object together with the inherited ItemManager.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Countries
{
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Collections;
    using CoreCs.Services;
    using CoreCs.Units.common.v2.Editor;
    using CoreCs.Values.common.ValueEditor;
    using VelveTo.AccessManager;
    using ObraLix.Localization;
    using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
    using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.Message;
    using ObraLix.Services.SoundEffectService;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;
    using ObraLix.ViewModels.Helpers;
    using LibCommonCs.Values.ValueEditor.factories;
    using LibCsBaseControls.ValidationNavigationService;

    /// <summary>
    /// Экран "Карточка страны"
    /// </summary>
    public class CountriesDescriptionDocumentScreenViewModel :
        DescriptionDocumentViewModel<
            COfficeCountry,
            ICountryDescriptionDocument,
            ICountry,
            CountriesDescriptionDocumentItemData>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public CountriesDescriptionDocumentScreenViewModel(
            ICountryDescriptionDocumentScreen CountryDescriptionDocumentScreen,
            IUserRightsManager UserRightsManager,
            IValueEditorFactory ValueEditorFactory,
            IAsyncMeasurableEditorFactory MeasurableEditorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IGkCommandFactory GkCommandFactory,
            IDispatcherService DispatcherService,
            IValidationNavigationService ValidationNavigationService,
            IGasKitNavigation GasKitNavigation,
            IUIEnumLocalizator UiEnumLocalizator,
            ISoundEffectService SoundEffectService,
            IMessageService MessageService,
            ILog Log)
            : base(
                CountryDescriptionDocumentScreen,
                UserRightsManager,
                ValueEditorFactory,
                MeasurableEditorFactory,
                ItemsCollectionViewFactory,
                ExecutorWithStatusFactory,
                GkCommandFactory,
                DispatcherService,
                ValidationNavigationService,
                GasKitNavigation,
                UiEnumLocalizator,
                SoundEffectService,
                MessageService,
                Log)
        {
        }

        #region implementation

        /// <summary>
        /// Определить необходимый уровень доступа для переведения документа в резерв
        /// </summary>
        protected override TAccessPermissions GetDocumentReholdPermissionKind()
        {
            // The department card returns its own DEPARTMENT_ value from the same override, so
            // each card type demands a separate right for moving a document into reserve.
            return TAccessPermissions.COUNTRY_UPDATE_REHOLD;
        }

        /// <summary>
        /// Определить необходимый уровень доступа для переведения документа в окончательное состояние (сохранения уровня редактирования)
        /// </summary>
        protected override TAccessPermissions GetDocumentEditPermissionKind()
        {
            // The edit-level right is a different value from the reserve right above, so the two
            // transitions are tied to separate permissions.
            return TAccessPermissions.COUNTRY_UPDATE_EDIT;
        }

        /// <summary>
        /// Выполнение дополнительных проверок на корректность заполнения полей
        /// Для добавления результатов валидации необходимо помещать в хелпер СВОЙСТВА классов измерений
        /// Принимает в качестве аргументов Хелпер и экземпляр характеристик обрабатываемого документа
        /// </summary>
        protected override void AddValidationItems(
            IValidationResultsHelper Helper,
            CountriesDescriptionDocumentItemData ItemData)
        {
            // Only the code and the name are registered for a country, in that order; the helper
            // is given the item's property objects rather than plain values, as the summary above
            // requires.
            Helper.Add(ItemData.DescriptionDocumentItem.Code);
            Helper.Add(ItemData.DescriptionDocumentItem.Name);
        }

        /// <summary>
        /// Определить конкретный класс характеристик
        /// </summary>
        protected override CountriesDescriptionDocumentItemData GetItemData(ICountry Item)
        {
            // Each call builds a new wrapper around the given country and the inherited
            // ItemManager; nothing is cached here, so two calls for the same country yield two
            // distinct objects.
            return new CountriesDescriptionDocumentItemData(Item, ItemManager);
        }

        #endregion
    }
}
