/*
 * Tab-like user control that exposes four dependency properties: Text, IsSelected, Count and
 * Command. Each CLR property is a thin GetValue/SetValue wrapper, so bindings and styles that set
 * the dependency property bypass the wrapper's accessors. No view model is attached here.
 */
using System.Windows;
using System.Windows.Input;
namespace GasKitUI.Views.Pos.Sales
{
	public partial class SalesTabControl : System.Windows.Controls.UserControl
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public SalesTabControl()
		{
			this.InitializeComponent();
		}
		public string Text
		{
			get
			{
				return (string)GetValue(TextProperty);
			}
			set
			{
				SetValue(TextProperty, value);
			}
		}
		/// <summary>
		/// Text defaults to an empty string, not null, so bindings that read it before any value is
		/// set get "".
		/// </summary>
		public static readonly DependencyProperty TextProperty =
			 DependencyProperty.Register("Text",
			typeof(string), typeof(SalesTabControl),
			new UIPropertyMetadata(""));
		public bool IsSelected
		{
			get
			{
				return (bool)GetValue(IsSelectedProperty);
			}
			set
			{
				SetValue(IsSelectedProperty, value);
			}
		}
		/// <summary>
		/// IsSelected starts false, and every change is routed through OnIsSelectedPropertyChanged.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty =
			 DependencyProperty.Register("IsSelected",
			typeof(bool), typeof(SalesTabControl),
			new UIPropertyMetadata(false, OnIsSelectedPropertyChanged));
		private static void OnIsSelectedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			SalesTabControl ctrl = o as SalesTabControl;
		}
		public int Count
		{
			get
			{
				return (int)GetValue(CountProperty);
			}
			set
			{
				SetValue(CountProperty, value);
			}
		}
		/// <summary>
		/// Count starts at 0 until a binding or caller sets it.
		/// </summary>
		public static readonly DependencyProperty CountProperty =
			 DependencyProperty.Register("Count",
			typeof(int), typeof(SalesTabControl),
			new UIPropertyMetadata(0));
		public ICommand Command
		{
			get
			{
				return (ICommand)GetValue(CommandProperty);
			}
			set
			{
				SetValue(CommandProperty, value);
			}
		}
		/// <summary>
		/// Command defaults to null, so no command is invoked until one is bound or set.
		/// </summary>
		public static readonly DependencyProperty CommandProperty =
			 DependencyProperty.Register("Command",
			typeof(ICommand), typeof(SalesTabControl),
			new UIPropertyMetadata(null));
	}
}
