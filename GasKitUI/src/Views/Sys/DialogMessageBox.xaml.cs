using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Catel.Windows;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;

namespace GasKitUI.Views.Sys
{
	/// <summary>
	/// Отображения диалоговой информации в сообщении об ошибке
	/// </summary>
	[ViewModelType(typeof(DialogMessageViewModel))]
	public partial class DialogMessageBox : DataWindow
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public DialogMessageBox() : this(null)
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public DialogMessageBox(DialogMessageViewModel ViewModel) :
			base(ViewModel, DataWindowMode.Custom, null, DataWindowDefaultButton.None, true, InfoBarMessageControlGenerationMode.Inline)
		{
			InitializeComponent();
		}
	}
}
