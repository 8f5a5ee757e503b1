/*
 * Builds a fixed list of three fuel-kind sample rows in the constructor. The class has no loading,
 * editing or saving logic, so Items only holds what the constructor puts there.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.FuelKind
{
    /// <summary>
    /// The attribute leaves this class out of code-coverage measurement.
    /// </summary>
    [ExcludeFromCodeCoverage]
    class DesignFuelKindConfiguratorViewModel
    { 
        public ObservableCollection<DesignFuelKindViewModel> Items { get; set; }

        public DesignFuelKindConfiguratorViewModel()
        {
            // Because this is an ObservableCollection, anything bound to Items would see rows
            // added or removed later. The three entries here are only the starting contents.
            Items = new ObservableCollection<DesignFuelKindViewModel>()
                    {
                        new DesignFuelKindViewModel()
                        {
                            // Ids run 1, 2, 3 in list order. Each name and color field gets its
                            // own DummyValue<string> built from a literal, so no two rows share an
                            // instance.
                            Id = 1,
                            ShortName = new Helpers.DummyValue<string>("А-80"),
                            FullName = new Helpers.DummyValue<string>("Автобензин А-80"),
                            ChequeName = new Helpers.DummyValue<string>("A-80 Класс В"),
                            Color = new Helpers.DummyValue<string>("#009900")
                        },

                        new DesignFuelKindViewModel()
                        {
                            Id = 2,
                            ShortName = new Helpers.DummyValue<string>("А-92"),
                            FullName = new Helpers.DummyValue<string>("Автобензин АИ-92"),
                            ChequeName = new Helpers.DummyValue<string>("АИ-92 Класс В"),
                            Color = new Helpers.DummyValue<string>("#000099")
                        },

                        new DesignFuelKindViewModel()
                        {
                            Id = 3,
                            ShortName = new Helpers.DummyValue<string>("А-95"),
                            FullName = new Helpers.DummyValue<string>("Автобензин АИ-95"),
                            ChequeName = new Helpers.DummyValue<string>("АИ-95 Класс В"),
                            Color = new Helpers.DummyValue<string>("#990000")
                        }
                    };
        }
    }

}
