/*
 * Extends the sourcer provider so it can change its contents: it adds sourcers, removes or clears
 * them, finds one by its supplier and sourcer ids, and lists which of a given set are missing.
 */
using System.Collections.Generic;

using CoreCs.BaseTypes;

using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	public interface ISourcersController : ISourcersProvider
	{
		IList<ISourcer>		 GetMissingSourcers			( IList<ISourcer> NewSourcers );
		void				 Add						( IList<ISourcer> NewSourcers );
		void				 Remove						( ISourcer SourcerToRemove );
		void				 Clear						( );
		ISourcer			 FindSourcerById			( Id<CLogSupplier> LogSupplierId, Id<CSourcer> Id );
	}
}
