using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;

namespace GasKitUI.Views.Sys
{
	/// <summary>
	/// Отображение сообщения об ошибке в нижней панели для отображения данных о состоянии системы
	/// </summary>
	[ViewModelType(typeof(StatusBarViewModel))]
	public partial class StatusBarControl : UserControl
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public StatusBarControl()
		{
			InitializeComponent();
		}
	}
}
