/*
 * Basket filter that reports a basket as matching when the search text is found in the document
 * number of any of its cheques.
 */
using CoreCs.Tools.String;
using CoreCli.Log;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
	/// <summary>
	/// Matches cheque doc num in all cheques in the given basket
	/// </summary>
	class ChequeNumberMatcher : IMatcher
	{
		private readonly ILog m_Log;
		
		public ChequeNumberMatcher(ILog Log)
		{
			Catel.Argument.IsNotNull("Log", Log);
			m_Log = Log;
		}

		/// <summary>
		/// Cheques are checked in order and the first hit returns true. A basket with no cheques
		/// never matches.
		/// </summary>
		public bool IsMatch(string SearchQuery, IBasket Basket)
		{
			foreach (ICheque Cheque in Basket.Cheques) {
				// The number is compared as text, so a partial query can hit a longer number.
				string ChequeNumber = Cheque.DocNum.Value.ToString();
				if (ChequeNumber.ContainsIgnoreCase(SearchQuery)) {
					if (Logs.IsTrace(m_Log)) Logs.Trace(m_Log, "Basket {0} is match.", Basket.Id);
					return true;
				}
			}
			return false;
		}
	}
}
