/*
 * Defines the editor screen for a fuel decome document, guarded by an access permission. The
 * document arrives as a required screen parameter and is held in a Catel registered property, so
 * it is read and written through the base's GetValue and SetValue. The document, tank and fuel
 * kind managers are checked for null and exposed for code bound to the screen.
 */
using System;
using Catel;
using Catel.Data;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using ObraLix.Models.TheChief;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class FuelDecomeScreen : ScreenWithNavigation, IFuelDecomeEditorScreen
    {
        /// <summary>
        /// This property is registered once in the static constructor, with null as its default
        /// value.
        /// </summary>
        public static readonly PropertyData FuelDecomeDocumentProperty;

        public FuelDecomeScreen([NotNull] IUserPermission ScreenAccessPermission, [NotNull] IFuelDecomeDocumentManager FuelDecomeDocumentManager, [NotNull] IFuelTanksManager FuelTanksManager, [NotNull] IGasKitNavigation GasKitNavigation, [NotNull] IFuelKindsManager FuelKindsManager, [NotNull] ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_FUELDECOME, ScreenAccessPermission, Log)
        {
            // Catel's Argument.IsNotNull throws for a null manager, so the screen cannot be built
            // without all three managers.
            Argument.IsNotNull("FuelDecomeDocumentManager", FuelDecomeDocumentManager);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            this.FuelTanksManager = FuelTanksManager;
            this.FuelDecomeDocumentManager = FuelDecomeDocumentManager;
            this.FuelKindsManager = FuelKindsManager;
        }

        [ScreenParam("FuelDecome", Required: true)]
        public IFuelDecomeDocument FuelDecomeDocument
        {
            get
            {
                return GetValue<IFuelDecomeDocument>(FuelDecomeDocumentProperty);
            }
            private set
            {
                // Storing through SetValue lets the Catel base raise its change notification when
                // the document is assigned.
                SetValue(FuelDecomeDocumentProperty, value);
            }
        }

        public IFuelTanksManager FuelTanksManager { get; private set; }

        public IFuelDecomeDocumentManager FuelDecomeDocumentManager { get; private set; }
        public IFuelKindsManager FuelKindsManager { get; private set; }

        static FuelDecomeScreen()
        {
            // The static constructor runs before any instance is created, so the property data
            // exists before the first GetValue or SetValue.
            FuelDecomeDocumentProperty = RegisterProperty((FuelDecomeScreen model) => model.FuelDecomeDocument, () => default(IFuelDecomeDocument));
        }
    }
}
