namespace LibCsServices.ScreenNavigation.impl
{
    using System;

    /// <summary>
    /// Base for title implementation
    /// </summary>
    public abstract class ScreenTitleBase : IScreenTitleController
    {
        #region IScreenTitle

        /// <summary>
        /// Notifies about screen open
        /// </summary>
        public event EventHandler<EventArgs> ScreenOpened;

        /// <summary>
        /// Notifies about screen close
        /// </summary>
        public event EventHandler<EventArgs> ScreenClosed;

        /// <summary>
        /// Notifies when this screen's informaiton updated
        /// </summary>
        public event EventHandler<EventArgs> UpdateRequested;

        #endregion

        /// <summary>
        /// Triggers ScreenOpened event
        /// </summary>
        public void RaiseScreenOpen()
        {
            EventHandler<EventArgs> Handler = this.ScreenOpened;
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Triggers ScreenClosed event
        /// </summary>
        public void RaiseScreenClose()
        {
            EventHandler<EventArgs> Handler = this.ScreenClosed;
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Triggers UpdateRequested event
        /// </summary>
        public void RaiseUpdateRequested()
        {
            EventHandler<EventArgs> Handler = this.UpdateRequested;
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// C-TOR
        /// </summary>
        protected ScreenTitleBase()
        {
        }
    }
}
