namespace LibCsServices.ScreenNavigation {
    using System;
    using System.Collections.Generic;
   
    using Catel.Data;

    using CoreCli;
    using CoreCs.Values.common.Value;

    public interface IScreenNavigationService : IModel, IDisposable {
        /// <summary>
        /// Is instance disposed.
        /// </summary>
        IValue<bool> IsDisposed { get; }

        /// <summary>
        /// Navigates to new page and adds new item to history list.
        /// </summary>
        /// <param name="Path">Path of navigation item</param>
        /// <param name="Params">Optional parameters which will be submitted to screen <see cref="IScreen.Open"/></param>
        Result OpenNormal(string Path, IDictionary<string, object> Params = null);

        /// <summary>
        /// Opens screen in modal mode. Modal screen is always on top of all other screens
        /// </summary>
        /// <param name="Path">Path of the screen</param>
        /// <param name="Params">Optional parameters which will be submitted to screen <see cref="IScreen.Open"/></param>
        Result OpenModal(string Path, IDictionary<string, object> Params = null);

        /// <summary>
        /// Hides modal screen
        /// </summary>
        Result HideModal();        

        /// <summary>
        /// Goes back in history list
        /// </summary>
        Result Back();

        /// <summary>
        /// Goes forward in history list
        /// </summary>
        Result Forward();

        /// <summary>
        /// Goes one level up in navigation tree, according to the navigation path of the current item
        /// </summary>
        Result Up();

        /// <summary>
        /// Gets value indicating whether can go back in history list
        /// </summary>
        bool CanBack { get; }

        /// <summary>
        /// Gets value indicating whether can go forward in history list
        /// </summary>
        bool CanForward { get; }

        /// <summary>
        /// Gets current item. If there are no item in the history events it is null
        /// </summary>
        INavigationItem CurrentItem { get; }

        /// <summary>
        /// Gets current item params. If there are no item in the history events it is null
        /// </summary>
        IDictionary<string, object> CurrentItemParams { get; }

        /// <summary>
        /// Gets modal item. If there are no item in modal history it is null
        /// </summary>
        INavigationItem ModalItem { get; }

        /// <summary>
        /// Returns value indicating whether specified <paramref name="Path"/> can be navigated.
        /// </summary>
        /// <param name="Path">Path of navigation item</param>
        Result CanNavigateTo(string Path);

        bool IsPathWitthinCurrentRoot(string Path);

        /// <summary>
        /// Fires when normal item is changed.
        /// </summary>
        event EventHandler<EventArgs> CurrentItemChanged;

        event EventHandler<EventArgs> CurrentModalItemChanged;

        /// <summary>
        /// Fires when modal screen is opened with one of opening method.
        /// </summary>
        event EventHandler<EventArgs> ModalOpened;

        /// <summary>
        /// Fires when modal screen is closed with one of closing methods.
        /// </summary>
        event EventHandler<EventArgs> ModalClosed;

        /// <summary>
        /// Clears navigation history
        /// </summary>
        void ClearHistory();

        /// <summary>
        /// Navigation tree holding all navigation items.
        /// </summary>
        INavigationTree NavigationTree { get; }
    }
}
