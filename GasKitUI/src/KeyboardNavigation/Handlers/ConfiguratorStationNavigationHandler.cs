/*
 * Binds page-navigation keys to the ScrollViewer of the station configurator view. DoUpdate
 * registers six triggers in turn: PageUp, PageDown, Home, End, Down and Up. Each trigger is built
 * by the base class's trigger adder, and its custom action moves the view's ScrollViewer. Each
 * builder is set up, and its action attached, inside its own using block. None of the actions
 * reads the view model or the focused element, and each returns true.
 */
using System.Windows;
using VelveTo.Configurator;
using GasKitUI.Views.Configuration.Station;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration.Station;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers {
    // Конфигуратор рабочего места
    public class ConfiguratorStationNavigationHandler : GasKitNavigationHandler<StationConfiguratorView, StationConfiguratorViewModel> {
        public ConfiguratorStationNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, CoreCli.Log.ILog Log) :base(HotKeysManager, Log){
        }

        /// <summary>
        /// The order here only sets the registration order, because all six keys are distinct and
        /// no two triggers in this handler share a key.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager) {
            // Переходим вверх по странице
            RegisterScrollPageUpTrigger();

            // Переходим вниз по странице
            RegisterScrollPageDownTrigger();

            // Переходим в начало страницы
            RegisterScrollHomeTrigger();

            // Переходим в конец страницы
            RegisterScrollEndTrigger();

            // Переходим вниз по странице
            RegisterScrollDownTrigger();

            // Переходим вверх по странице
            RegisterScrollUpTrigger();
        }

        #region Scroll page up trigger
        private void RegisterScrollPageUpTrigger() {
            // The trigger shows no hint.
            using (var trigger = NewTriggerAdder("ScrollPageUp")
                .ForHotKey(Keys.PageUp)
                .WithNoHint()
                .Build()) {

                trigger.DoCustomAction((View, Vm, Focused) => {
                    // WPF's PageUp scrolls up by one viewport height.
                    View.ScrollViewer.PageUp();
                    return true;
                });
            }
        }
        #endregion

        #region Scroll page down trigger
        private void RegisterScrollPageDownTrigger() {
            using (var trigger = NewTriggerAdder("ScrollDown")
                .ForHotKey(Keys.PageDown)
                .WithNoHint()
                .Build()) {

                trigger.DoCustomAction((View, Vm, Focused) => {
                    // WPF's PageDown scrolls down by one viewport height.
                    View.ScrollViewer.PageDown();
                    return true;
                });
            }
        }
        #endregion

        #region Scroll home trigger
        private void RegisterScrollHomeTrigger() {
            using (var trigger = NewTriggerAdder("ScrollHome")
                .ForHotKey(Keys.Home)
                .WithNoHint()
                .Build()) {

                trigger.DoCustomAction((View, Vm, Focused) => {
                    // Jumps to the top of the content, whatever the current offset is.
                    View.ScrollViewer.ScrollToHome();
                    return true;
                });
            }
        }
        #endregion

        #region Scroll end trigger
        private void RegisterScrollEndTrigger() {
            using (var trigger = NewTriggerAdder("ScrollDown")
                .ForHotKey(Keys.End)
                .WithNoHint()
                .Build()) {

                trigger.DoCustomAction((View, Vm, Focused) => {
                    // Jumps to the bottom of the content.
                    View.ScrollViewer.ScrollToEnd();
                    return true;
                });
            }
        }
        #endregion

        #region Scroll down trigger
        private void RegisterScrollDownTrigger() {
            using (var trigger = NewTriggerAdder("ScrollDown")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build()) {

                trigger.DoCustomAction((View, Vm, Focused) => {
                    // The step is a fixed 50 units, so from offset 120 the target is 170. WPF
                    // clamps the target to the scrollable range, so at the bottom the view stays
                    // put.
                    View.ScrollViewer.ScrollToVerticalOffset(View.ScrollViewer.VerticalOffset + 50d);
                    return true;
                });
            }
        }
        #endregion

        #region Scroll up trigger
        private void RegisterScrollUpTrigger() {
            using (var trigger = NewTriggerAdder("ScrollUp")
                .ForHotKey(Keys.Up)
                .WithNoHint()
                .Build()) {

                trigger.DoCustomAction((View, Vm, Focused) => {
                    // Subtracts the same 50 units, so from offset 30 the target is -20, which WPF
                    // clamps to 0, the top.
                    View.ScrollViewer.ScrollToVerticalOffset(View.ScrollViewer.VerticalOffset - 50d);
                    return true;
                });
            }
        }
        #endregion
    }
}
