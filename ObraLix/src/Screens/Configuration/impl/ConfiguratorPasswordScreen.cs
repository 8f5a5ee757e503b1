/*
 * Password prompt for configurator access. The screen receives an IConfiguratorAccess through its
 * required ConfiguratorPassword parameter, and Submit hands the typed password to that object's
 * EnterPassword and returns its Result. An optional callback parameter is declared alongside.
 */
using System;
using System.Linq.Expressions;
using CoreCs.BaseTypes;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Models.Configuration.Common;
using LibCsServices.ScreenNavigation;
using CoreCli.Log;
using Catel.Data;
using CoreCli;
using VelveTo.Authorization;
using Resources = CoreCli.ResCode;

namespace ObraLix.Screens.Configuration.impl
{
    public class ConfiguratorPasswordScreen : ScreenWithNavigation, IConfiguratorPasswordScreen
    {
        public ConfiguratorPasswordScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            :base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_CONFIGURATORPASSWORD, Log)
        {
            SetCanOpen(Resources.IncorrectScreenParameterValue);
        }
        #region Params

        /// <summary>
        /// Интерфейс доступа к конфигурации
        /// </summary>
        [ScreenParam(ParamName: "ConfiguratorPassword", Required: true)]
        public IConfiguratorAccess ConfiguratorAccess
        {
            // Stored through Catel's registered PropertyData rather than a field, so assignments
            // go through Catel's property-change handling.
            get { return GetValue<IConfiguratorAccess>(ConfiguratorAccessProperty); }
            private set { SetValue(ConfiguratorAccessProperty, value); }
        }
        public static readonly PropertyData ConfiguratorAccessProperty =
        RegisterProperty<ConfiguratorPasswordScreen, IConfiguratorAccess>(model => model.ConfiguratorAccess);


        /// <summary>
        /// Делегат, который будет вызван с результатом запроса
        /// </summary>
        [ScreenParam(ParamName: "PasswordSubmittedCallBack", Required: false)]
        public Action<Result> PasswordSubmittedCallBack { get; private set; }

        #endregion

        public Result Submit(string Password)
        {
            // Guard for a screen that holds no access object: it returns ComponentUnavailable
            // instead of failing on a null call.
            if (ConfiguratorAccess == null)
            {
                return Resources.ComponentUnavailable;
            }

            // The access object alone decides whether the password is accepted; its Result is
            // passed back unchanged.
            var GetRes = ConfiguratorAccess.EnterPassword(Password);
            return GetRes;
        }
    }
}
