/*
 * Code-behind for the view of SubmitPasswordWithCommentViewModel, linked by attribute; it loads
 * its XAML and makes the Comment element its default focus target.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using ObraLix.ViewModels.Configuration;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Configuration
{
	/// <summary>
	/// Interaction logic for SubmitPasswordWithCommentView.xaml
	/// </summary>
	[ViewModelType(typeof(SubmitPasswordWithCommentViewModel))]
	public partial class SubmitPasswordWithCommentView
	{
		/// <summary>
		/// Passes on FocusHelper.Focus's result for the Comment element, so focus lands there
		/// rather than elsewhere.
		/// </summary>
		protected override bool SetDefaultFocus()
		{
			return FocusHelper.Focus("Comment", this.Comment);
		}


		[ExcludeFromCodeCoverage]
		public SubmitPasswordWithCommentView()
		{
			this.InitializeComponent();
		}
	}


}
