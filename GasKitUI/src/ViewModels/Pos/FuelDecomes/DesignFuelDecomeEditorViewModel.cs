using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.FuelDecomes
{
	/// <summary>
	/// Модель представления редактора слива топлива для UI дизайнера.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class DesignFuelDecomeEditorViewModel
	{
		#region Public Properties

		public Helpers.DummyValueEditor<bool?> IsActivated { get; set; }

		public Helpers.DummyItemsCollectionView<string> Tanks { get; set; }

		#endregion

		/// <summary>
		/// Конструктор.
		/// </summary>
		public DesignFuelDecomeEditorViewModel()
		{
			IsActivated = new Helpers.DummyValueEditor<bool?>(false);
			Tanks = new Helpers.DummyItemsCollectionView<string>(new System.Collections.Generic.List<string>());
		}
	}
}
