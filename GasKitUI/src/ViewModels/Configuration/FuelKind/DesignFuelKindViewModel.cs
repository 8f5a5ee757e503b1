/*
 * Supplies a fuel-kind sample built from DummyValue instances, and the two constructors fill
 * different subsets, so which one runs decides which properties stay null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.FuelKind
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignFuelKindViewModel
    {
        /// <summary>
        /// The first argument goes into ShortName, not FullName, and Num, FullName and ChequeName
        /// stay null. A call with no arguments binds to the parameterless constructor instead,
        /// because C# prefers the overload that needs no defaulted parameters.
        /// </summary>
        public DesignFuelKindViewModel(string FullName= "А-93", string Color = "#777700")
        {
            ShortName = new DummyValue<string>(FullName);
            this.Color = new DummyValue<string>(Color);
        }
        public DesignFuelKindViewModel()
        {
            ShortName = new DummyValue<string>("А-93");
            Color = new DummyValue<string>("#777700");
            Num = new DummyValue<int>(2);
        }

        public DummyValue<int> Num { get; set; }
        public int Id { get; set; }
        public DummyValue<string> ShortName { get; set; }
        public DummyValue<string> FullName { get; set; }
        public DummyValue<string> ChequeName { get; set; }
        public DummyValue<string> Color { get; set; }
    }
}
