using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using PopupListContentViewModelBase = ObraLix.ViewModels.PopupListContentViewModelBase;

namespace GasKitUI.KeyboardNavigation.Handlers {
    /// <summary>
    /// Базовый класс для обработчиков горячих клавиш представлений, связанных с моделями представлений наследниками <see cref="PopupListContentViewModelBase"/>.
    /// </summary>
    /// <typeparam name="TViewType">Тип представления.</typeparam>
    /// <typeparam name="TViewModelType">Тип модели представления.</typeparam>
    internal abstract class PopupListContentViewModelBaseHandler<TViewType, TViewModelType> : PopupContentViewModelBaseHandler<TViewType, TViewModelType>
        where TViewType : GkPopupContentControl
        where TViewModelType : PopupListContentViewModelBase {

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="PopupListContentViewModelBaseHandler{TViewType,TViewModelType}"/>.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        /// <param name="ControlTag">Тег элемента управления.</param>
        /// <param name="Log">Журнал.</param>
        protected PopupListContentViewModelBaseHandler(IGasKitHotKeysManager HotKeysManager, object ControlTag, CoreCli.Log.ILog Log) : base(HotKeysManager, ControlTag, Log){}

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="PopupListContentViewModelBaseHandler{TViewType,TViewModelType}"/>.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        /// <param name="Log">Журнал.</param>
        protected PopupListContentViewModelBaseHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : this(HotKeysManager, null, Log){}

        /// <summary>
        /// Возвращает действие пользователя, вызывающее закрытие попапа. По умолчанию не реализовано, т.е. возвращает <c>null</c>.
        /// </summary>
        protected virtual TUserActions? ClosePopupAction => null;

        /// <summary>
        /// Вызывает перерегистрацию нативных команд.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager) {
            base.DoUpdate(HotKeysManager);

            // Предыдущий
            RegisterUpTrigger();

            // Следующий
            RegisterDownTrigger();

            // Выбор
            RegisterSelectTrigger();

            // Закрытие попапа
            RegisterClosePopupTrigger();

            DoUpdateCustomTriggers(HotKeysManager);
        }

        /// <summary>
        /// Вызывает перерегистрацию нативных команд.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        protected virtual void DoUpdateCustomTriggers(IGasKitHotKeysManager HotKeysManager) {
        }

        #region Select up trigger
        /// <summary>
        /// Регистрирует триггер, вызывающий переход к предыдущей записи списка.
        /// </summary>
        protected virtual void RegisterUpTrigger() {
            using (var trigger = NewTriggerAdder("Up")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build()) {

                trigger.DoCommand(x => x.Prev);
            }
        }
        #endregion

        #region Select down trigger
        /// <summary>
        /// Регистрирует триггер, вызывающий переход к следующей записи списка.
        /// </summary>
        protected virtual void RegisterDownTrigger() {
            using (var trigger = NewTriggerAdder("Down")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build()) {

                trigger.DoCommand(x => x.Next);
            }
        }
        #endregion

        #region Select trigger
        /// <summary>
        /// Регистрирует триггер, вызывающий выбор отмеченной записи списка.
        /// </summary>
        protected virtual void RegisterSelectTrigger() {
            using (var trigger = NewTriggerAdder("Select")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build()) {

                trigger.DoCommand(x => x.Select);
            }
        }
        #endregion

        #region Close popup trigger
        /// <summary>
        /// Регистрирует триггер, вызывающий закрытие попапа.
        /// </summary>
        private void RegisterClosePopupTrigger() {
            if (ClosePopupAction == null)
                return;

            RegisterClosePopup((TUserActions) ClosePopupAction);
        }

        /// <summary>
        /// Устанавливает действия, выполняемые после активации триггера.
        /// </summary>
        /// <param name="Trigger">Триггер.</param>
        protected override void SetClosePopupTriggerAction(TriggerAdder<TViewType, TViewModelType, TUserActions> Trigger) {
            Trigger.DoCommand(x => x.CancelSelect);
            Trigger.DoCommand(x => x.ClosePopup);
        }
        #endregion
    }
}
