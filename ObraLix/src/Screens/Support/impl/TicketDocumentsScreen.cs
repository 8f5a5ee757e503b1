/*
 * Declares the support ticket list screen, which keeps the tickets manager it is given and a
 * Current ticket that code outside the class changes only through SetCurrent.
 */
using CoreCli.Log;
using Catel;
using Catel.Data;
using VelveTo.Authorization;
using ObraLix.Models.Support.Tickets;
using ObraLix.Screens.Common;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Support.impl
{
    public class TicketDocumentsScreen : GkScreenBase, ITicketDocumentsScreen
    {
        #region Constructor
        public TicketDocumentsScreen(ITicketsManager TicketsManager, ILog Log)
            : base(UiScreens.screen_OPERATOR_SUPPORT_TICKETDOCUMENTS, Log)
        {
            // Catel's Argument.IsNotNull throws on a null manager, so TicketsManager stays
            // non-null for the screen's whole life.
            Argument.IsNotNull("TicketsManager", TicketsManager);
            this.TicketsManager = TicketsManager;
            SetCanOpen(CoreResult.OK);
        }
        #endregion
        #region Properties

        public ITicketsManager TicketsManager { get; private set; }

        /// <summary>
        /// Null until SetCurrent is first called.
        /// </summary>
        public ITicketDocument Current { get; private set; }

        #endregion

        #region Public functions

        /// <summary>
        /// Stores whatever it receives, null included, replacing the previous current ticket.
        /// </summary>
        public void SetCurrent(ITicketDocument NewCurrent)
        {
            Current = NewCurrent;
        }

        #endregion
    }
}
