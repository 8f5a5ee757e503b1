/*
 * Fills a scanner sample with fixed values: the comments and Num as DummyValue instances, the USB
 * protocol, and a check state taken from CResultCheckScanner.ConnectionError.
 */
using CoreCli;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace GasKitUI.ViewModels.Configuration.Scanner
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignScannerViewModel
    {
        /// <summary>
        /// Params, CheckConnection and StopCheckingConnection have private setters and are never
        /// assigned here, so they stay null, and IsCheckRunning stays false.
        /// </summary>
        public object Params { get; private set; }
        public DummyValue<string> ModuleComment { get; set; }
        public TScannerProtocols Protocol { get; set; }
        public Result CurrentCheckState { get; set; }
        public ICommand CheckConnection { get; private set; }
        public ICommand StopCheckingConnection { get; private set; }
        public bool IsCheckRunning { get; set; }
        public DummyValue<string> ScannerComment { get; set; }
        public DummyValue<int> Num { get; set; }
        public DesignScannerViewModel()
        {
            ModuleComment = new DummyValue<string>("Debug Module");
            ScannerComment = new DummyValue<string>("Scanner Comment");
            Protocol = TScannerProtocols.SPUsb;
            // CurrentCheckState is declared as Result, so whatever ConnectionError holds is stored
            // as that type.
            CurrentCheckState = CResultCheckScanner.ConnectionError;
            Num = new DummyValue<int>(2);
        }
    }
}
