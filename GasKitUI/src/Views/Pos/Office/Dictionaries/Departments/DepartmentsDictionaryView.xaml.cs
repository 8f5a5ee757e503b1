/*
 * Code-behind for the departments dictionary screen: it clears the inherited m_IsMoveFocus flag
 * before loading the XAML, and on each focus refresh aims focus at FilterTextBox.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Departments;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Departments
{
	/// <summary>
	/// Отображает список справочника подразделений
	/// </summary>
	[ViewModelType(typeof(DepartmentListViewModel))]
	public partial class DepartmentsDictionaryView : GkScreenControl
	{
		[ExcludeFromCodeCoverage]
		public DepartmentsDictionaryView()
		{
			m_IsMoveFocus = false;
			InitializeComponent();
		}

		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// The result of FocusHelper.Focus is passed to Args.SetFocused.
			Args.SetFocused(FocusHelper.Focus("DepartmentsDictionaryView.FocusFirstFilterTextBox", FilterTextBox));
		}
	}
}
