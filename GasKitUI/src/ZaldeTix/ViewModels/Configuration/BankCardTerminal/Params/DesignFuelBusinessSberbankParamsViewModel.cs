/*
 * Gathers FuelBusinessSberbank terminal settings as editors: a library path, primary and reserve
 * service URL and SSL pairs, a host ID, the bank acquirer, merchant and terminal IDs, and two
 * nullable flags. The constructor gives each string editor a literal built from its property name
 * with the prefix Some.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignFuelBusinessSberbankParamsViewModel
    {
        /// <summary>
        /// All nine string editors have to be created here because their setters are private, and
        /// no other member of the class can assign them.
        /// </summary>
        public DesignFuelBusinessSberbankParamsViewModel()
        {
            PathToPilotLibrary = new DummyValueEditor<string>("SomePathToPilotLibrary");
            FuelBusinessSberbankServiceUrl = new DummyValueEditor<string>("SomeFuelBusinessSberbankServiceUrl");
            FuelBusinessSberbankServiceSsl = new DummyValueEditor<string>("SomeFuelBusinessSberbankServiceSsl");
            ReserveServiceUrl = new DummyValueEditor<string>("SomeReserveServiceUrl");
            ReserveServiceSsl = new DummyValueEditor<string>("SomeReserveServiceSsl");
            HostId = new DummyValueEditor<string>("SomeHostId");
            BankAcquireID = new DummyValueEditor<string>("SomeBankAcquireID");
            BankMerchantID = new DummyValueEditor<string>("SomeBankMerchantID");
            BankTerminalID = new DummyValueEditor<string>("SomeBankTerminalID");
        }

        public DummyValueEditor<string> PathToPilotLibrary { get; private set; }
        public DummyValueEditor<string> FuelBusinessSberbankServiceUrl { get; private set; }
        public DummyValueEditor<string> FuelBusinessSberbankServiceSsl { get; private set; }
        public DummyValueEditor<string> ReserveServiceUrl { get; private set; }
        public DummyValueEditor<string> ReserveServiceSsl { get; private set; }
        public DummyValueEditor<string> HostId { get; private set; }
        public DummyValueEditor<string> BankAcquireID { get; private set; }
        public DummyValueEditor<string> BankMerchantID { get; private set; }
        public DummyValueEditor<string> BankTerminalID { get; private set; }
        /// <summary>
        /// The constructor does not create the two bool? editors, so unlike the string editors
        /// above both properties stay null.
        /// </summary>
        public DummyValueEditor<bool?> SetUseSetGUIHandlers { get; private set; }
        public DummyValueEditor<bool?> SetPassCardHashForStorno { get; private set; }
    }
}
