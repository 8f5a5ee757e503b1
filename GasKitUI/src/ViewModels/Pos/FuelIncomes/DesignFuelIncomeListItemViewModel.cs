/*
 * Builds one sample fuel income row and wraps each field in a value editor so bindings can reach a
 * Value member. The parameterless constructor fixes every value. The other constructor takes the
 * id, fuel, flags and date from the caller but keeps the same volumes, invoice number and driver.
 * Both constructors build the tank object from the id, fuel name and colour before wrapping it in
 * FuelTank.
 */
using System;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Tanks;

namespace GasKitUI.ViewModels.Pos.FuelIncomes
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignFuelIncomeListItemViewModel
    {

        public DesignTankIdViewModel FuelTankValue { get; set; }
        public DummyValueEditor<DesignTankIdViewModel> FuelTank { get; set; }
        public int Id { get; set; }
        public string FuelName { get; set; }
        public string FuelColor { get; set; }
        public DummyValueEditor<Nullable<bool>> IsInEditingMode { get; set; }
        public DummyValueEditor<Nullable<bool>> IsActivated { get; set; }
        public DummyValueEditor<Nullable<bool>> IsActivatedNotEdit { get; set; }
        /// <summary>
        /// Where DateTime is used as a type it names System.DateTime, and where it is used as a
        /// value it names this property, so both uses can sit side by side in the constructors.
        /// </summary>
        public DummyValueEditor<Nullable<DateTime>> DateTime { get; set; }
        public DummyValueEditor<Nullable<double>> VolumeIncome { get; set; }
        public DummyValueEditor<Nullable<double>> InvoiceVolume { get; set; }
        public DummyValueEditor<string> InvoiceNumber { get; set; }
        public DummyValueEditor<string> TankerDriver { get; set; }
        /// <summary>
        /// This flag holds a plain bool, unlike the nullable flags, and only the parameterless
        /// constructor sets it; the other constructor leaves the property null.
        /// </summary>
        public DummyValueEditor<bool> IsFuelTankVisible { get; set; }

        public DesignFuelIncomeListItemViewModel()
        {
            Id = 3;
            FuelName = "А-95";
            FuelColor = "#FF79FFF8";
            // Id, FuelName and FuelColor must already be set by this point, because the tank
            // object is built from them.
            FuelTankValue = new DesignTankIdViewModel(Id, FuelName, FuelColor);

            FuelTank = new DummyValueEditor<DesignTankIdViewModel>(FuelTankValue);
            IsInEditingMode = new DummyValueEditor<Nullable<bool>>(true);
            IsActivated = new DummyValueEditor<Nullable<bool>>(true);
            IsActivatedNotEdit = new DummyValueEditor<Nullable<bool>>(false);
            IsFuelTankVisible = new DummyValueEditor<bool>(true);

            DateTime date = new DateTime(2012, 12, 12);
            DateTime = new DummyValueEditor<Nullable<DateTime>>(date);
            // The two volumes are 1157 and 1160, so the sample shows a difference of 3 between
            // them.
            VolumeIncome = new DummyValueEditor<Nullable<double>>(1157);
            InvoiceVolume = new DummyValueEditor<Nullable<double>>(1160);
            InvoiceNumber = new DummyValueEditor<string>("214342");
            TankerDriver = new DummyValueEditor<string>("Иванов");
        }
        public DesignFuelIncomeListItemViewModel(int Id, string FuelName, string FuelColor, bool IsInEditingMode, bool IsActivated, bool IsActivatedNotEdit, DateTime Date)
        {
            this.Id = Id;
            this.FuelName = FuelName;
            this.FuelColor = FuelColor;
            FuelTankValue = new DesignTankIdViewModel(Id, FuelName, FuelColor);

            FuelTank = new DummyValueEditor<DesignTankIdViewModel>(FuelTankValue);
            // The parameters have the same names as the properties, so this. is needed; without it
            // the statement would assign the parameter to itself and leave the property null.
            this.IsInEditingMode = new DummyValueEditor<Nullable<bool>>(IsInEditingMode);
            this.IsActivated = new DummyValueEditor<Nullable<bool>>(IsActivated);
            this.IsActivatedNotEdit = new DummyValueEditor<Nullable<bool>>(IsActivatedNotEdit);

            // Date is a non-nullable DateTime and converts implicitly to Nullable<DateTime> here.
            DateTime = new DummyValueEditor<Nullable<DateTime>>(Date);
            // These values repeat the parameterless constructor's, so every row shows the same
            // volumes, invoice number and driver, whatever arguments it was built with.
            VolumeIncome = new DummyValueEditor<Nullable<double>>(1157);
            InvoiceVolume = new DummyValueEditor<Nullable<double>>(1160);
            InvoiceNumber = new DummyValueEditor<string>("214342");
            TankerDriver = new DummyValueEditor<string>("Иванов");
        }
    }
}
