/*
 * Fills an observable collection with three fuel decome rows. The first uses the default row, with
 * Id 3, while the next two pass their values explicitly.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.FuelDecomes
{
	[ExcludeFromCodeCoverage]
	internal class DesignFuelDecomeManagerViewModel
	{
		public ObservableCollection<DesignFuelDecomeListItemViewModel> FuelDecomes { get; set; }

		public DesignFuelDecomeManagerViewModel()
		{
			FuelDecomes = new ObservableCollection<DesignFuelDecomeListItemViewModel>();
			FuelDecomes.Add(new DesignFuelDecomeListItemViewModel());
			// The arguments are, in order, Id, fuel name, colour, editing, activated,
			// activated-not-edit and date. Row Id 1 has all three flags false.
			FuelDecomes.Add(
				new DesignFuelDecomeListItemViewModel(
					1,
					"А-92",
					"#2EBBD1",
					false,
					false,
					false,
					new DateTime(2012, 12, 12)
				)
			);

			// Row Id 2 is not in editing mode, but both activated flags are true.
			FuelDecomes.Add(
				new DesignFuelDecomeListItemViewModel(
					2,
					"A-80",
					"#00FF33",
					false,
					true,
					true,
					new DateTime(2012, 12, 12)
				)
			);
		}
	}
}
