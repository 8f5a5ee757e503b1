/*
 * Screen for editing fuel counter readings. It receives the document to edit as the
 * "CountersEditor" screen parameter, keeps it in a Catel registered property, and uses the
 * navigation base class, starting in WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using System;
    using Catel.Data;
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.Pos.FuelCounterDocument;
    using ObraLix.Screens.Common;
    using ObraLix.Screens.Navigation;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно изменения показаний счётчиков
    /// </summary>
    public class CountersEditorScreen : ScreenWithNavigation, ICountersEditorScreen
    {
        /// <summary>
        /// No default value factory is given, so FuelCounterDocument reads as null until a document
        /// is set.
        /// </summary>
        public static readonly PropertyData FuelCounterDocumentProperty = RegisterProperty<CountersEditorScreen, IFuelCounterDocument>(Model => Model.FuelCounterDocument, default(Func<IFuelCounterDocument>));

        public CountersEditorScreen(IGasKitNavigation GasKitNavigation, ILog Log) : base(GasKitNavigation, UiScreens.screen_OPERATOR_COUNTERSEDITOR, Log)
        {
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Документ изменения показаний счётчиков
        /// </summary>
        [ScreenParam("CountersEditor", true)]
        public IFuelCounterDocument FuelCounterDocument
        {
            get { return GetValue<IFuelCounterDocument>(FuelCounterDocumentProperty); }
            // The setter goes through SetValue, so assignments pass through Catel's property store
            // and its change notification.
            private set { SetValue(FuelCounterDocumentProperty, value); }
        }
    }
}
