namespace LibCsServices.ScreenNavigation {
    using System;
    using System.Collections.Generic;

    using CoreCli;

    using LibCsServices.ScreenNavigation.Focus;

    /// <summary>
    /// Represents screen.
    /// </summary>
    public interface IScreen : IScreenAccessability, IDisposable {
        /// <summary>
        /// A Title Manager interface to update the title
        /// </summary>
        IScreenTitle Title { get; }

        int ScreenType { get; }

        /// <summary>
        /// State of the screen
        /// </summary>
        ScreenStates State { get; }

        /// <summary>
        /// Position of the screen
        /// </summary>
        ScreenPositions Position { get; }

        /// <summary>
        /// If true, then Navigation Service should retain this screen,
        /// otherwise the screen will be recycled when navigating away
        /// from it. (e.g. if Back() will result in resuse instead of Open())
        /// </summary>
        bool CanCache { get; }

        /// <summary>
        /// Holds focus state information
        /// </summary>
        IFocusState FocusState { get; }

        /// <summary>
        /// Check whether the screen can be opened with specified parameters.
        /// </summary>
        /// <param name="Params">Parameters for screen</param>
        /// <param name="Position">Position (modal, normal)</param>
        Result CheckCanOpen(IDictionary<string, object> Params, ScreenPositions Position);

        /// <summary>
        /// Checks whether the screen can be closed.
        /// </summary>
        Result CheckCanClose();

        /// <summary>
        /// Called when screen is opened. Screen should init itself (initialize UI elements, load some values, etc.)
        /// </summary>
        /// <param name="Params">Parameters for screen</param>
        /// <param name="Position">Position (modal, normal)</param>
        Result Open(IDictionary<string, object> Params, ScreenPositions Position);

        /// <summary>
        /// Makes the screen active (shows the screen)
        /// </summary>
        void Show();

        /// <summary>
        /// Makes the screen inactive (hides the screen)
        /// </summary>
        void Close();

        /// <summary>
        /// Fires when screen is shown (and NOT closed - in this case ScreenClosed event is fired)
        /// </summary>
        event EventHandler<EventArgs> Shown;

        /// <summary>
        /// Fires when screen is opened. If the screen was cached before it should also fire this event. This event
        /// indicates that the screen is opened, 
        /// </summary>
        event EventHandler<EventArgs> ScreenOpened;

        /// <summary>
        /// Fires when screen is closed.
        /// </summary>
        event EventHandler<EventArgs> ScreenClosed;

        /// <summary>
        /// Updates Focus States from an external source
        /// </summary>
        /// <param name="State">The state to copy into the FocusState variable</param>
        void UpdateFocusState(IFocusState State);
    }
}
