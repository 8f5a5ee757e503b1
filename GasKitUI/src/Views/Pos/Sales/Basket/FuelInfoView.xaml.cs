/*
 * User control whose code-behind only registers two boolean dependency properties, DisplayInfinity
 * (default false) and DisplayPrice (default true), for its XAML or its owner to bind to.
 */
namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.Windows;
	using System.Windows.Controls;

	#region

	using System.Diagnostics.CodeAnalysis;

	#endregion

	/// <summary>
	/// Логика взаимодействия для FuelInfoView.xaml
	/// </summary>	
	public partial class FuelInfoView : UserControl
	{	
		#region Constructors

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", 
                    Justification="Feel free to turn it off!")]
		[ExcludeFromCodeCoverage]
		public FuelInfoView()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary>
		///     Зарегистрировано свойство DisplayInfinity.
		/// </summary>
		public static readonly DependencyProperty DisplayInfinityProperty =
			DependencyProperty.Register("DisplayInfinity", typeof(bool), typeof(FuelInfoView), new UIPropertyMetadata(false));

		/// <summary>
		/// A CLR wrapper over DisplayInfinityProperty. Because it reads and writes through
		/// GetValue/SetValue, bindings and styles set in XAML take part in the value as well.
		/// </summary>
		public bool DisplayInfinity
		{
			get
			{
				return (bool)GetValue(DisplayInfinityProperty);
			}
			set
			{
				SetValue(DisplayInfinityProperty, value);
			}
		}

		/// <summary>
		///     Зарегистрировано свойство DisplayPrice.
		/// </summary>
		public static readonly DependencyProperty DisplayPriceProperty =
			DependencyProperty.Register("DisplayPrice", typeof(bool), typeof(FuelInfoView), new UIPropertyMetadata(true));

		/// <summary>
		/// Отображать ли стоимость?
		/// </summary>
		public bool DisplayPrice
		{
			// Returns true unless something sets it, because the registered default is true.
			get
			{
				return (bool)GetValue(DisplayPriceProperty);
			}
			set
			{
				SetValue(DisplayPriceProperty, value);
			}
		}
	}
}
