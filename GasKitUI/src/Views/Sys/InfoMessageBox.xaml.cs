/*
 * Modal information window bound to InfoMessageViewModel, built on a Catel DataWindow in custom
 * mode with no default button and an inline info bar; the parameterless constructor chains here
 * with a null view model.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Catel.Windows;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;

namespace GasKitUI.Views.Sys
{
	/// <summary>
	/// Отображения модального окна с информацией 
	/// </summary>
	[ViewModelType(typeof(InfoMessageViewModel))]
	public partial class InfoMessageBox : DataWindow
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public InfoMessageBox() : this(null)
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public InfoMessageBox(InfoMessageViewModel ViewModel) : 
			base(ViewModel, DataWindowMode.Custom, null, DataWindowDefaultButton.None, true, InfoBarMessageControlGenerationMode.Inline)
		{
			// Runs after the base constructor has set up the window mode and buttons.
			InitializeComponent();
		}
	}
}
