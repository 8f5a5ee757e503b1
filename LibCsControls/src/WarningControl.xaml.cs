/*
 * The warning sign beside AttentionControl (the error sign): GasKitUI's TabValidator shows it when
 * a tab has warnings and opens the warnings popup while the mouse is over it.
 */
using System.Windows.Controls;

namespace LibCsControls
{
	public partial class WarningControl : UserControl
	{
		public WarningControl()
		{
			this.InitializeComponent();
		}
	}
}
