using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	/// <summary>
	/// Элемент управления дополнительными командами редактора документов товародвижения
	/// </summary>
	[ViewModelType(typeof(ViewModelBase))]
	public partial class GoodDocumentEditorAdditionalCommandsControl
	{
		[ExcludeFromCodeCoverage]
		public GoodDocumentEditorAdditionalCommandsControl()
		{
			InitializeComponent();
		}
	}
}
