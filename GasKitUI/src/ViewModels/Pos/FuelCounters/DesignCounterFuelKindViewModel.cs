/*
 * Keeps the fuel kind's name and colour in two private editable values and exposes them only as
 * read-only IValue views. The parameterless constructor chains to the other with "Дт" and black.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using CoreCs.Values.common.Value;

namespace GasKitUI.ViewModels.Pos.FuelCounters
{
	[ExcludeFromCodeCoverage]
	internal class DesignCounterFuelKindViewModel
	{
		/// <summary>
		/// Readonly fields keep the same wrapper instance for the object's lifetime, so the public
		/// getters always return the object that the constructor filled.
		/// </summary>
		private readonly DispatcherEditableValue<string> m_FuelKindName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<Color> m_Color = new DispatcherEditableValue<Color>();

		public IValue<string> FuelKindName { get { return m_FuelKindName; } }
		public IValue<Color> FuelKindColor { get { return m_Color; } }

		public DesignCounterFuelKindViewModel()
			: this("Дт", Color.FromRgb(0, 0, 0))
		{
		}

		public DesignCounterFuelKindViewModel(string FuelKindName, Color Color)
		{
			m_FuelKindName.Value = FuelKindName;
			m_Color.Value = Color;
		}
	}
}
