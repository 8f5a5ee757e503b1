/*
 * Drives the scanner check dialog. The start check runs from the constructor, and on success the
 * view model waits for the screen's scannable to report ready, then sets CheckState to
 * ReadyToScan. Readiness is handled at once if already true, and otherwise through ValueChanged.
 * The handler is detached once the scanner is ready or when the dialog closes. When the device
 * check finishes successfully and the screen asks to close on success, the screen is hidden.
 */
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Scanner;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.DeviceCheckState;

namespace ObraLix.ViewModels.Configuration.Scanner
{
	public class ScannerCheckStateViewModel : DeviceCheckStateViewModelBase
	{
		private readonly IScannable   m_Scannable;
		private readonly ILog m_Log;

        public ScannerCheckStateViewModel(IScannerCheckStateScreen FuelTemperingScreen, IAsyncExecutorFactory ExecutorFactory, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, ILog Log)
			: base(FuelTemperingScreen, ExecutorFactory, DispatcherService, GasKitNavigation, GkCommandFactory, Log)
        {
            m_Log = CreateLog(Log);
            // This is taken from the screen before RunStartCheckExecutor so that the completion
            // callback can use it.
            m_Scannable = FuelTemperingScreen.Scannable;
			RunStartCheckExecutor();
		}

        protected override void OnStartCheckExecuted(CoreCli.Result Res)
        {
            if (Res)
            {
                // Subscribing before reading the current value means a change between the two
                // steps is not missed. If the value is already true, OnIsReadyToScanIsTrue
                // detaches the handler right away.
                m_Scannable.CheckIsReadyToScan.ValueChanged += CheckIsReadyToScanChanged;
                if (m_Scannable.CheckIsReadyToScan.Value != null)
                {
                    if (m_Scannable.CheckIsReadyToScan.Value.Value)
                    {
                        OnIsReadyToScanIsTrue();
                    }
                }
            }

            base.OnStartCheckExecuted(Res);
        }

        private void CheckIsReadyToScanChanged(object sender, System.EventArgs e)
        {
            if (m_Scannable.CheckIsReadyToScan.Value != null)
            {
                if (m_Scannable.CheckIsReadyToScan.Value.Value)
                {
                    OnIsReadyToScanIsTrue();
                }
            }
        }


        /// <summary>
        /// Re-checks the nullable value, so this does nothing unless readiness is exactly true;
        /// null or false leave both the state and the subscription unchanged.
        /// </summary>
        private void OnIsReadyToScanIsTrue()
        {
            if (m_Scannable.CheckIsReadyToScan.Value == null)
            {
                return;
            }

            if (m_Scannable.CheckIsReadyToScan.Value.Value)
            {
                CheckState = DeviceCheckStateEnum.ReadyToScan;
                m_Scannable.CheckIsReadyToScan.ValueChanged -= CheckIsReadyToScanChanged;
            }
        }

        protected override void DeviceCheckFinished(DeviceCheckStateEnum DeviceCheckState, CoreCli.Result Res)
        {
            if (m_Screen.CloseOnSuccessCheck && Res)
            {
                CoreCli.Log.Logs.Info(m_Log, "Window will be closed - device check result: {0}", Res);
                m_Screen.Hide();
            }
        }

        protected override void OnClosed(bool? Result)
        {
            m_Scannable.CheckIsReadyToScan.ValueChanged -= CheckIsReadyToScanChanged;
            base.OnClosed(Result);
        }
    }
}
