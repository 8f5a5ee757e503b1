/*
 * Declares one tree node. It holds a sourcer as an IValue, a link to its parent, an observable
 * list of child nodes, and a nullable selection flag, with a setter for the selection and for the
 * sourcer.
 */
using System.Collections.ObjectModel;

using CoreCs.Values.common.Value;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTree
{
	public interface ISourcersTreeItem
	{
		IValue<ISourcer>						 Sourcer		 { get; }
		ISourcersTreeItem						 Parent			 { get; }
		ObservableCollection<ISourcersTreeItem>	 Childrens		 { get; }

		IValue<bool?>							 IsSelected		 { get; }

		void									 SetIsSelected	( bool? IsSelected );

		void									SetSourcer		( ISourcer NewSourcerValue );
	}
}
