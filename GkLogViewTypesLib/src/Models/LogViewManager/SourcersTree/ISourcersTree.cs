/*
 * Declares the sourcer tree: an observable root list, filtering through an ISourcerFilterProc that
 * can be set, clearing, and finding the item for a sourcer. The controller interface adds two more
 * operations: adding a list of sourcers and removing a sourcer's item.
 */
using System.Collections.ObjectModel;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTree
{
	public interface ISourcersTree
	{
		ObservableCollection<ISourcersTreeItem>	Root		 { get; }

		void									ApplyFilter	( );
		void									SetFilterProc( ISourcerFilterProc FilterProc );

		void									Clear		( );

		ISourcersTreeItem						Find		( ISourcer Sourcer);
	}
	
	public interface ISourcersTreeConntroller : ISourcersTree
	{
		void		Add			( System.Collections.Generic.IList<ISourcer> Sourcers );

		void		RemoveItem	( ISourcer RemovedSourcer );
	}
}
