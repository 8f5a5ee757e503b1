/*
 * Describes one fuel decome row for a list. Both constructors build a tank view from Id, fuel name
 * and colour, then wrap that same instance in FuelTank. Each flag and field is wrapped in a
 * DummyValueEditor. Volumes, invoice number and driver are the same fixed values in both
 * constructors. Only the flags, date and identity differ between them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Tanks;

namespace GasKitUI.ViewModels.Pos.FuelDecomes
{
    [ExcludeFromCodeCoverage]
    internal class DesignFuelDecomeListItemViewModel
    {
        #region Finctional

        /// <summary>
        /// FuelTank wraps this same instance, so the two properties refer to one tank object.
        /// </summary>
        public DesignTankIdViewModel FuelTankValue { get; set; }
        public DummyValueEditor<DesignTankIdViewModel> FuelTank { get; set; }

        public int Id { get; set; }

        public string FuelName { get; set; }

        public string FuelColor { get; set; }

        public DummyValueEditor<bool?> IsInEditingMode { get; set; }

        public DummyValueEditor<bool?> IsActivated { get; set; }
        public DummyValueEditor<bool?> IsActivatedNotEdit { get; set; }


        /// <summary>
        /// This property shares its name with System.DateTime. In type positions, such as the local
        /// a and the generic argument, the name still means the struct. As an assignment target it
        /// means this property.
        /// </summary>
        public DummyValueEditor<DateTime?> DateTime { get; set; }

        public DummyValueEditor<double?> VolumeDecome { get; set; }

        public DummyValueEditor<double?> InvoiceVolume { get; set; }

        public DummyValueEditor<string> InvoiceNumber { get; set; }

        public DummyValueEditor<string> TankerDriver { get; set; }

        public DummyValueEditor<bool> IsFuelTankVisible { get; set; }

        #endregion


        #region Constructor

        /// <summary>
        /// The parameterless form gives a row with Id 3, "А-95", editing on, activated on and
        /// activated-not-edit off.
        /// </summary>
        public DesignFuelDecomeListItemViewModel()
        {
            Id = 3;
            FuelName = "А-95";
            FuelColor = "#FF79FFF8";

            // FuelTankValue is created before FuelTank so that the editor wraps this object rather
            // than null.
            FuelTankValue = new DesignTankIdViewModel(Id, FuelName, FuelColor);
            FuelTank = new DummyValueEditor<DesignTankIdViewModel>(FuelTankValue);

            IsInEditingMode = new DummyValueEditor<bool?>(true);            
            IsActivated = new DummyValueEditor<bool?>(true);
            IsActivatedNotEdit = new DummyValueEditor<bool?>(false);

            // Only this constructor sets IsFuelTankVisible. Rows built with the other constructor
            // leave it null.
            IsFuelTankVisible = new DummyValueEditor<bool>(true);

            DateTime a = new DateTime(2012, 12, 12);
            DateTime = new DummyValueEditor<DateTime?>(a);

            // VolumeDecome 1157 and InvoiceVolume 1160 are held separately, so the row shows two
            // different volumes.
            VolumeDecome = new DummyValueEditor<double?>(1157);
            InvoiceVolume = new DummyValueEditor<double?>(1160);
            InvoiceNumber = new DummyValueEditor<string>("214342");
            TankerDriver = new DummyValueEditor<string>("Иванов");
        }

        /// <summary>
        /// Takes identity, flags and date from the caller, but not tank visibility, volumes,
        /// invoice number or driver.
        /// </summary>
        public DesignFuelDecomeListItemViewModel(int Id, string FuelName, string FuelColor,
            bool IsInEditingMode,
            bool IsActivated, bool IsActivatedNotEdit,
            DateTime Date
            )
        {
            // The parameters share names with the properties, so this. is needed. Without it, each
            // line would assign a parameter to itself and leave the property unset.
            this.Id = Id;
            this.FuelName = FuelName;
            this.FuelColor = FuelColor;

            FuelTankValue = new DesignTankIdViewModel(Id, FuelName, FuelColor);
            FuelTank = new DummyValueEditor<DesignTankIdViewModel>(FuelTankValue);

            // Each plain bool argument is widened to bool? when it is wrapped, so these editors
            // never start out null.
            this.IsInEditingMode = new DummyValueEditor<bool?>(IsInEditingMode);
            this.IsActivated = new DummyValueEditor<bool?>(IsActivated);
            this.IsActivatedNotEdit = new DummyValueEditor<bool?>(IsActivatedNotEdit);


            // The parameter is named Date, not DateTime, so this line assigns the property with no
            // this. prefix.
            DateTime = new DummyValueEditor<DateTime?>(Date);

            VolumeDecome = new DummyValueEditor<double?>(1157);
            InvoiceVolume = new DummyValueEditor<double?>(1160);
            InvoiceNumber = new DummyValueEditor<string>("214342");
            TankerDriver = new DummyValueEditor<string>("Иванов");
        }


        #endregion
    }
}
