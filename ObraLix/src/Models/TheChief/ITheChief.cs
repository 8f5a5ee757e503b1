/*
 * Declares a Catel model that combines UI screen switching, authorization state, UI settings and
 * system info. It gives access to the VelveTo agents, licence info, access and work place
 * managers, the starting screen and sound services. Besides Start, it reports whether it is
 * running, whether the on-screen keyboard is shown, and when a barcode is scanned. It supports
 * both synchronous and asynchronous disposal.
 */
using System;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using VelveTo.SalesManager;
using System.Runtime.Serialization;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Services.SoundEffectService;

namespace ObraLix.Models.TheChief
{
    /// <summary>
    /// Because it inherits IUiState, IGasKitUiSettings and ISystemInfo, an ITheChief can be passed
    /// wherever one of those is expected.
    /// </summary>
    public interface ITheChief : IUiState, IAuthorizationState, Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable, IGasKitUiSettings, ISystemInfo, CoreCs.Sys.IAsyncDisposable, LibCommonCs.Sys.IDisposableEx, System.IDisposable
    {
        VelveTo.SalesManager.IGkAgentSalesManager GkAgentSalesManager { get; }

        VelveTo.Configurator.IGkAgentConfigurator GkAgentConfigurator { get; }

        VelveTo.DBaseGoods.IGkDBaseGoodsAgent GkDBaseGoodsAgent { get; }

        VelveTo.SupportManager.IGkAgentSupport GkAgentSupport { get; }

        VelveTo.ModulesAgent.IGkModulesAgent GkModulesAgent { get; }

        VelveTo.Keyboard.IGkHotKeysManager GkHotKeysManager { get; }

        IGkFiscalRegConfigManager GkFiscalRegConfigManager { get; }

        /// <summary>
        /// Unlike ShowOnScreenKeyboard, IsRunning has no dedicated change event.
        /// </summary>
        bool IsRunning { get; }

        IGasKitInfo GasKitInfo { get; }

        ObraLix.Models.AccessManager.IAccessManager AccessManager { get; }

        ObraLix.Models.WorkPlaceManager.IWorkPlaceManager WorkPlaceManager { get; }

        ObraLix.Services.StartingScreen.IStartingScreenService StartingScreenService { get; }

        bool ShowOnScreenKeyboard { get; }

        ISoundEffectManager SoundEffectManager { get; }

        ISoundEffectService SoundEffectService { get; }

        /// <summary>
        /// Barcode data arrives in BarcodeScannedEventArgs, while ShowOnScreenKeyboardChanged uses
        /// plain EventArgs, so its handlers read ShowOnScreenKeyboard again.
        /// </summary>
        event EventHandler<BarcodeScannedEventArgs> BarcodeScanned;
        event EventHandler ShowOnScreenKeyboardChanged;

        /// <summary>
        /// Запуск GasKit.
        /// </summary>
        /// <returns><see cref="Result"/> instance.</returns>
        CoreCli.Result Start();
    }
}
