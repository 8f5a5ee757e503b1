/*
 * Declares the support ticket document screen, which marks itself openable once constructed. It
 * takes one required parameter, the ticket document, held in a Catel registered property that is
 * read and written through GetValue and SetValue.
 */
using CoreCli.Log;
using Catel.Data;
using VelveTo.Authorization;
using ObraLix.Models.Support.Tickets;
using ObraLix.Screens.Common;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Support.impl
{
    public class TicketDocumentScreen : GkScreenBase, ITicketDocumentScreen
    {
        #region Constructor
        public TicketDocumentScreen(ILog Log)
            : base(UiScreens.screen_OPERATOR_SUPPORT_TICKETDOCUMENT, Log)
        {
            SetCanOpen(CoreResult.OK);
        }
        #endregion
        #region ScreenInputParams

        [ScreenParam("TicketDocument", Required: true)]
        public ITicketDocument TicketDocument { get { return GetValue<ITicketDocument>(TicketDocumentProperty); } private set { SetValue(TicketDocumentProperty, value); } }
        /// <summary>
        /// The PropertyData that the TicketDocument getter and setter use as their key in Catel's
        /// property storage.
        /// </summary>
        public static readonly PropertyData TicketDocumentProperty = RegisterProperty<TicketDocumentScreen, ITicketDocument>(x => x.TicketDocument);
        #endregion ScreenInputParams
    }
}
