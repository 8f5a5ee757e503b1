/*
 * Holds fixed sample values for a work-screen view model, all set once in the constructor: user
 * name, current time, configurator flag, alert flags with a message, and version strings. Nothing
 * updates CurrentTime afterwards, so it stays at the minute the object was created.
 */
using System;
using Catel.MVVM;
using ObraLix.Screens.Pos.Sales;
using ObraLix.Screens.Sys;
using ObraLix.Screens;
using LibCsControls.ValidateableControls;
using LibCsServices;
using LibCsServices.ScreenNavigation;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Common;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using VelveTo.SalesManager;
namespace GasKitUI.ViewModels
{
    /// <summary>
    /// РМК оператора заправочной станции
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DesignWorkViewModel
    {
        public GasKitWorkStates WorkState { get; set; }
        public IScreenNavigationService NavigationService { get; set; }
        public DummyValue<string> UserName { get; set; }

        public DateTime CurrentTime { get; set; }

        public bool IsInConfiguratorMode { get; set; }

        public bool IsAlertVisible { get; set; }

        public bool IsHighAlert { get; set; }

        public String Build { get; private set; }

        public String MajorVersion { get; private set; }

        public String MinorVersion { get; private set; }

        public String Revision { get; private set; }

        public Command Logout { get; private set; }

        public Command ButtonExit { get; private set; }

        public Command<String> ShowScreen { get; private set; }

        public AlertMessage AlertMessage { get; set; }

        public DesignWorkViewModel()
        {
            WorkState = GasKitWorkStates.Pos;
            UserName = new DummyValue<String>("Кузнецова Е.В.");
            var now = DateTime.Now;
            // Rebuilds the current time with seconds set to zero and milliseconds dropped, keeping
            // the original Kind. For example, 14:05:37.250 becomes 14:05:00.000.
            CurrentTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0, now.Kind);

            IsInConfiguratorMode = true;

            // Both alert flags are true and AlertMessage is filled, so the alert state arrives
            // fully populated.
            IsAlertVisible = true;
            IsHighAlert = true;
            AlertMessage = new AlertMessage { Value = "Ваше последнее действие привело к критической ошибке"};

            // Version parts are fixed literal strings, not taken from the assembly.
            Build = "3445";
            Revision = "2367";
            MajorVersion = "8954";
            MinorVersion = "3029"; 
        }
    }
}
