/*
 * Screen for editing a fuel income document, received as the required FuelIncome navigation
 * parameter and kept as a Catel registered property so that setting it raises property change
 * notification. The tank, document and fuel kind managers are null-checked and exposed as
 * read-only properties.
 */
using System;
using System.ComponentModel.Composition;
using Catel;
using Catel.Data;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class FuelIncomeScreen : ScreenWithNavigation, IFuelIncomeEditorScreen
    {
        /// <summary>
        /// Registered through an expression naming the property, so the registration follows
        /// FuelIncomeDocument if it is renamed.
        /// </summary>
        public static readonly PropertyData FuelIncomeDocumentProperty = RegisterProperty <FuelIncomeScreen, IFuelIncomeDocument>(model => model.FuelIncomeDocument);

        public FuelIncomeScreen(IUserPermission ScreenAccessPermission,
                                IFuelIncomeDocumentManager FuelIncomeDocumentManager,
                                IFuelTanksManager FuelTanksManager,
                                IGasKitNavigation GasKitNavigation,
                                IFuelKindsManager FuelKindsManager,
                                ILog Log) : base(GasKitNavigation, UiScreens.screen_OPERATOR_FUELINCOME, ScreenAccessPermission, Log)
        {
            Argument.IsNotNull("FuelIncomeDocumentManager", FuelIncomeDocumentManager);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            // GasKitNavigation is passed only to the base and is not checked here.
            this.FuelTanksManager = FuelTanksManager;
            this.FuelIncomeDocumentManager = FuelIncomeDocumentManager;
            this.FuelKindsManager = FuelKindsManager;
        }

        /// <summary>
        /// The private setter routes through SetValue, so the value lives in Catel's property store
        /// rather than a field.
        /// </summary>
        [ScreenParam(ParamName: "FuelIncome", Required: true)]
        public IFuelIncomeDocument FuelIncomeDocument { get { return GetValue <IFuelIncomeDocument>(FuelIncomeDocumentProperty); } private set { SetValue(FuelIncomeDocumentProperty, value); } }

        public IFuelTanksManager FuelTanksManager { get; private set; }
        public IFuelIncomeDocumentManager FuelIncomeDocumentManager { get; private set; }
        public IFuelKindsManager FuelKindsManager { get; private set; }
    }
}
