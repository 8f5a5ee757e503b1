/*
 * Declares a base screen control for document views, tied to ViewModelBase, with an empty
 * constructor.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	[ViewModelType(typeof(ViewModelBase))]
	public class DocumentViewBase : GkScreenControl
	{
		public DocumentViewBase()
		{
		}
	}
}
