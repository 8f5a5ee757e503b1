/*
 * Contract for context help. SetupManagers receives the report manager and the language service,
 * and ShowContextHelp shows help for a UiScreens value over a parent WPF window.
 * HelpFileSubPathType lists help areas, with Undefined first as the default.
 */
using VelveTo.Authorization;
using ObraLix.Models.Pos.Report;
using ObraLix.Services.Localization;
using System.Windows;

namespace ObraLix.Services.Help
{
    public enum HelpFileSubPathType
    {
        Undefined,
        CfgGasKit,
        CfgEquip,
        Pos,
    }

    public interface IHelpService
    {
        void SetupManagers(
            IReportManager   ReportManager,
            ILanguageService LanguageService
        );

        void ShowContextHelp(
            UiScreens ScreenType,
            Window    Parent
        );
    }
}
