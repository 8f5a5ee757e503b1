/*
 * Code-behind for the ICT3K5 scanner params control, tied to ICT3K5ParamsViewModel by its
 * attribute; its constructor only loads the XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.Scanner.Params;
using LibCsBaseControls;
using Catel.Windows.Controls;
using LibCsControls.Attached.Adorners;


namespace GasKitUI.Views.Configuration.Scanner.Params
{
	/// <summary>
	/// Interaction logic for ICT3K5ParamsControl.xaml
	/// </summary>
	[ViewModelType(typeof(ICT3K5ParamsViewModel))]
	public partial class ICT3K5ParamsControl
	{
		[ExcludeFromCodeCoverage]
		public ICT3K5ParamsControl()
		{
			this.InitializeComponent();
		}
	}
}
