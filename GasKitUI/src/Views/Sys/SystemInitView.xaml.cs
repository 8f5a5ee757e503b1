using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Sys
{
	/// <summary>
	/// Окно инициализации системы
	/// Предназначено для ручной корректировки системы
	/// </summary>
	[ViewModelType(typeof(SystemInitViewModel))]
	public partial class SystemInitView : GkScreenControl
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		[ExcludeFromCodeCoverage]
		public SystemInitView()
		{
			InitializeComponent();
		}
	}
}
