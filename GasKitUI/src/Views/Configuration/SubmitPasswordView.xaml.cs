/*
 * Code-behind for a GkScreenControl screen tied to SubmitPasswordViewModel; the coverage-excluded
 * constructor calls the base constructor and then loads the XAML markup.
 */
#pragma warning disable 1591
#region

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration;

#endregion

namespace GasKitUI.Views.Configuration
{
	[ViewModelType(typeof(SubmitPasswordViewModel))]
	public partial class SubmitPasswordView : GkScreenControl
	{
		[ExcludeFromCodeCoverage]
		public SubmitPasswordView() : base()
		{
			InitializeComponent();
		}
	}
}
#pragma warning restore 1591
