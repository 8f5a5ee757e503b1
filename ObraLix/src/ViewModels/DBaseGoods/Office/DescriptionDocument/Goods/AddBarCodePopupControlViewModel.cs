/*
 * Wraps a bar-code string editor, supplied by the caller, as the content of a popup, and relies on
 * the base class for command and logging plumbing.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods
{
	using Catel;
	using LibCommonCs.Values.ValueEditor.factories; 	
	using CoreCs.Values.common.ValueEditor;
	using LibCsMvvm;
	using ObraLix.Services.GkStatus;
	using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods.Data;
	using CoreCli.Log;

	public class AddBarCodePopupControlViewModel : GkPopupContentViewModelBase
	{
		#region Const, Data

		readonly ILog m_Log;
		#endregion
		//------------------------------------------------------------------------------
		public AddBarCodePopupControlViewModel(IValueEditor<string> BarCodeEditor, IGkCommandFactory GkCommandFactory, ILog Log):base(GkCommandFactory, Log)
		{
			Argument.IsNotNull("BarCodeEditor", BarCodeEditor);
			Argument.IsNotNull("Log", Log);

			m_Log=Log;

			// The editor is exposed as given, so committing or validating the bar code stays with
			// the caller that built it.
			BarCode=BarCodeEditor;
		}

		#region Properties

        public IValueEditor<string> BarCode { get; private set; }

		#endregion
	}
}
