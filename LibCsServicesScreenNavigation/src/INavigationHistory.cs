namespace LibCsServices.ScreenNavigation {
    using System.Collections.Generic;

    using Catel.Data;

    using CoreCli;    

    /// <summary>
    /// Navigation history. Holds navigation items.
    /// </summary>
    public interface INavigationHistory : IModel {
        bool CanBack { get; }

        bool CanForward { get; }

        /// <summary>
        /// If set to <c>True</c> than when going back/forward items can not be accessed. History just return item on current position.
        /// Example:
        /// 1) open "MainScreen"
        /// 2) Disable access checking flag (IsCheckAccessingCurrentItem = false)
        /// 3) open "SettingsScreen" - this operation always success even if item is not available or don't exist
        /// 4) enable flag (IsCheckAccessingCurrentItem = true)
        /// 5) Back() - return "SettingsScreen" - not checking if item is available
        /// </summary>
        bool IsCheckAccessingCurrentItem { get; set; }

        INavigationItem Current { get; }

        IDictionary<string, object> CurrentParams { get; }

        INavigationItem Back(out Result Res);

        INavigationItem Forward(out Result Res);

        INavigationItem OpenNormal(INavigationItem Item, out Result Res, IDictionary<string, object> Params = null);

        void ClearHistory();

        Result CanOpen(INavigationItem Item, IDictionary<string, object> Params);
    }
}
