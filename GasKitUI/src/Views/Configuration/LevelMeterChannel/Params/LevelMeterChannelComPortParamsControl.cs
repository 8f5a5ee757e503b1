namespace GasKitUI.Views.Configuration.LevelMeterChannel.Params
{
	using System.Windows;
	/// <summary>
	/// Interaction logic for LevelMeterChannelComPortParamsControl.xaml
	/// </summary>
	public partial class LevelMeterChannelComPortParamsControl
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initialisation.
		/// </summary>
		public LevelMeterChannelComPortParamsControl()
		{
			InitializeComponent();
		}
		#endregion
	}
}
