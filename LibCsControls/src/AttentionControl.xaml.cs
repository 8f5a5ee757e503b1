/*
 * Code-behind for a small notice user control; its constructor only builds the content declared in
 * the control's XAML.
 */
using System.Windows;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation; 
using System.Windows.Controls;

namespace LibCsControls
{
	public partial class AttentionControl : UserControl
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public AttentionControl()
		{
			this.InitializeComponent();
		}
	}
}
