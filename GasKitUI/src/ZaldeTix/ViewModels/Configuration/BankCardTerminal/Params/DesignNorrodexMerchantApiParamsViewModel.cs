/*
 * Holds the Norrodex merchant API settings as four string editors for the service URL, the SSL
 * value, the terminal number and a key, plus a nullable unsigned timeout editor, and the
 * constructor gives each a literal value.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignNorrodexMerchantApiParamsViewModel
    {
        public DesignNorrodexMerchantApiParamsViewModel()
        {
            NorrodexServiceUrl = new DummyValueEditor<string>("https://norrodex.tj/api");
            NorrodexServiceSsl = new DummyValueEditor<string>("norrodex_ssl");
            NorrodexTerminalNumber = new DummyValueEditor<string>("TerminalNum");
            NorrodexSecretKey = new DummyValueEditor<string>("SecretKey");
            // 300 is an int constant within the uint range, so it converts implicitly to the uint?
            // constructor argument.
            NorrodexOperationTimeout = new DummyValueEditor<uint?>(300);
        }

        public DummyValueEditor<string> NorrodexServiceUrl { get; private set; }
        public DummyValueEditor<string> NorrodexServiceSsl { get; private set; }
        public DummyValueEditor<string> NorrodexTerminalNumber { get; private set; }
        public DummyValueEditor<string> NorrodexSecretKey { get; private set; }
        public DummyValueEditor<uint?> NorrodexOperationTimeout { get; private set; }
    }
}
