/*
 * Stub that hands back whatever sales tickets manager was last given to it.
 */
using VelveTo.SupportManager;
using VelveTo.SupportManager.TicketsManager;

namespace ObraLix.Models.TheChief.impl
{
	internal class StubGkSupportManager : IGkAgentSupport
	{
		#region field(s) =========================================================
		private IGkSalesTicketsManager m_GkSalesTickets;

		/// <summary>
		/// Returns null until SetManagersStub has been called.
		/// </summary>
		public IGkSalesTicketsManager GetSalesTicketsManager ()
		{
			return m_GkSalesTickets;
		}

		public void SetManagersStub (IGkSalesTicketsManager TicketsManager)
		{
			m_GkSalesTickets = TicketsManager;
		}
		#endregion field(s) ======================================================
	}
}
