/*
 * WPF code-behind whose only logic is loading its XAML markup; the attribute names
 * DeviceCheckStateViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.DeviceCheckState;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.DeviceCheckState
{
	/// <summary>
	/// Вид для проверки состояния устройств.
	/// </summary>
	[ViewModelType(typeof (DeviceCheckStateViewModel))]
	public partial class DeviceCheckStateView
	{
		/// <summary>
		/// The constructor only loads markup, so it is kept out of coverage reports.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public DeviceCheckStateView()
		{
			InitializeComponent();
		}
	}
}
