/*
 * Shell window view, tied to ShellViewModel through its attribute, that only loads its XAML when
 * constructed.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Sys
{
	/// <summary>
	/// Окно оболочки
	/// </summary>
	[ViewModelType(typeof(ShellViewModel))]
	public partial class ShellView : RegisterableGkControl
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public ShellView()
		{
			InitializeComponent();
		}
	}
}
