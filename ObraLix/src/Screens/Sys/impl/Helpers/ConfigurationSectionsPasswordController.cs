/*
 * Clears a configurator password when the user navigates away from a configurator screen into a
 * different configuration section. StartNavigationControl subscribes to the navigation service's
 * current-item event and StopNavigationControl unsubscribes, so Stop needs a prior Start. On each
 * change the injected checker compares the remembered configurator screen's path with the new
 * item's path. When it asks for a reset, ForgetPassword runs on that screen's configurator access
 * through an executor made by the factory.
 */
using System;
using Catel;
using CoreCli;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    internal class ConfigurationSectionsPasswordController
    {
        public ConfigurationSectionsPasswordController(IAsyncExecutorFactory AsyncExecutorFactory,IConfigurationSectionChangePathChecker PasswordResetChecker)
        {
            Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
            Argument.IsNotNull("PasswordResetChecker", PasswordResetChecker);

            m_PasswordResetChecker = PasswordResetChecker;
            m_ForgetPasswordExecutor = AsyncExecutorFactory.Create<IConfiguratorAccess>(ForgetPasswordProc, "ForgetPassword");
        }

        #region methods
        //
        // Начать отслеживание перемещений по экранам сверяя номера ветки
        //
        public void StartNavigationControl(IScreenNavigationService NavigationService)
        {
            m_NavigationService = NavigationService;
            m_NavigationService.CurrentItemChanged += NavigationServiceOnCurrentItemChanged;

            // Clearing the previous screen makes the next change count as the first one, which
            // only records a screen.
            m_PrevPath = null;
            m_PrevScreen = null;

        }
  
        //
        // Отписываюсь от событий перемещения по экранам
        //
        public void StopNavigationControl()
        {
            m_NavigationService.CurrentItemChanged -= NavigationServiceOnCurrentItemChanged;
        }

        /// <summary>
        /// Ставит в прошлые аргументы new path и new screen
        /// </summary>
        /// <param name="CurrentItem"></param>
        private void SetPrev(INavigationItem CurrentItem)
        {

            if (CurrentItem == null)
            {
                return;
            }
            // Items whose screen is not a configurator controller are skipped. The previous path
            // and screen keep pointing at the last configurator screen, and the reset flag stays
            // as it was.
            var configurationCommonController = CurrentItem.Screen as IConfiguratorAccessController;

            if (configurationCommonController==null)
            {
                return;
            }

            m_PrevPath = CurrentItem.Path;
            m_PrevScreen = (IConfiguratorAccessController) CurrentItem.Screen;
            // Recording a new configurator screen re-arms the reset, so leaving this screen for
            // another section can clear its password again.
            m_AlreadyReset = false;
        }

        /// <summary>
        /// Первый раз при открытии приложения - экранов еще нет
        /// </summary>
        /// <returns></returns>
        private bool IsFirstTimeChanged()
        {
            return m_PrevPath == null || m_PrevScreen == null;
        }


        private Result ForgetPasswordProc(IConfiguratorAccess  Configurator)
        {
            if (Configurator == null)
            {
                // A null access object yields E_INVALIDARG without any call; otherwise the result
                // of ForgetPassword is returned.
                return ResCode.E_INVALIDARG;
            }

            return Configurator.ForgetPassword();
        }

        private void ResetPassword()
        {
          
            // Uses the previous screen's access object, because that screen's section is the one
            // being left.
            m_ForgetPasswordExecutor.Run(m_PrevScreen.ConfiguratorAccess);
            m_AlreadyReset = true;
        }


        /// <summary>
        /// Нужно ли сбросить пароль при переходе от старого пути к новому
        /// </summary>
        /// <param name="CurrentItem"></param>
        /// <returns></returns>
        private bool ShouldResetPassword(INavigationItem CurrentItem)
        {
            // Once a reset has run, further moves through non-configurator screens do nothing
            // until SetPrev records another configurator screen.
            if (m_AlreadyReset)
            {
                return false;
            }

            if (CurrentItem == null)
            {
                // Navigating to no item counts as leaving the section.
                return true;
            }

            return m_PasswordResetChecker.IsSectionChangeRequirePasswordReset(m_PrevPath, CurrentItem.Path);
        }
        #endregion

        #region callbacks

        //
        // Двигаем по экранам
        //
        private void NavigationServiceOnCurrentItemChanged(object Sender, EventArgs EventArgs)
        {
            //
            // Если первый запуск - еще нет экранов
            //
            if (IsFirstTimeChanged())
            {
                //
                // Положить текущие данные в предыдущие
                //
                SetPrev(m_NavigationService.CurrentItem);
                return;
            }

            // The reset check must come before SetPrev, because it compares against the old
            // previous path, which SetPrev then replaces with the current item.
            if (ShouldResetPassword(m_NavigationService.CurrentItem))
            {
                ResetPassword();
            }

            SetPrev(m_NavigationService.CurrentItem);
        }

        #endregion

        #region private fields

        //
        // Объект - для очистки пароля
        //
        private IScreenNavigationService m_NavigationService;
        //
        // Предыдущие значения для сравнения
        //
        private IConfiguratorAccessController m_PrevScreen;
        private INavigationPath m_PrevPath;
        //
        // Мы уже обработали - ничего не нужно делать при переходе
        //
        private bool m_AlreadyReset;

        private readonly IConfigurationSectionChangePathChecker m_PasswordResetChecker;

        private readonly CoreCs.Tasks.Executor.IExecutor<IConfiguratorAccess, CoreCli.Result> m_ForgetPasswordExecutor;
        #endregion


    }
}
