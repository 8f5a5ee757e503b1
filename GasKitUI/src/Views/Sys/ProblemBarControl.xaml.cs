using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;

namespace GasKitUI.Views.Sys
{
	/// <summary>
	/// Отображение сообщений об ошибках в нижней (второй) панели для отображения данных о состоянии системы
	/// </summary>
	[ViewModelType(typeof(ProblemBarViewModel))]
	public partial class ProblemBarControl : UserControl
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public ProblemBarControl()
		{
			InitializeComponent();
		}
	}
}
