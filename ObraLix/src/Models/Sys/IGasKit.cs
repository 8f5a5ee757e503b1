/*
 * Declares the top-level model as a Catel model with change notification, editing, validation and
 * serialization, and with both synchronous and asynchronous disposal. It works as a read-only hub.
 * Every member it declares is a getter except Logout, and each getter hands out a sub-manager,
 * service or settings object. Through these, callers reach the current user name, the POS,
 * configuration, goods database, support, goods Excel service and modules.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using VelveTo.ModulesAgent;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.ModulesAgent;
using ObraLix.Models.Support.Manager;
using ObraLix.Models.TheChief;
using ObraLix.Services.GoodsExcelService.GoodsComon;

namespace ObraLix.Models.Sys
{
    /// <summary>
    /// GasKit model.
    /// </summary>
    public interface IGasKit : Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable, CoreCs.Sys.IAsyncDisposable, LibCommonCs.Sys.IDisposableEx, System.IDisposable
    {
        CoreCs.Values.common.Value.IValue<string> UserName { get; }
        ObraLix.Models.Pos.Manager.IPosManager PosManager { get; }
        ObraLix.Models.Configuration.Manager.IConfigurationManager ConfigurationManager { get; }
        ObraLix.Models.DBaseGoods.Manager.IDBaseGoodsManager DBaseGoodsManager { get; }
        /// <summary>
        /// This is the ISupportManager contract declared with the support model, so IsAgentReady
        /// and TicketsManager are reached through this property.
        /// </summary>
        ObraLix.Models.Support.Manager.ISupportManager SupportManager { get; }
        ObraLix.Services.GoodsExcelService.GoodsComon.IGoodsExcelService GoodsExcelService { get; }

        ObraLix.Models.ModulesAgent.IModulesAgent ModulesAgent { get; }

        /// <summary>
        /// ITheChief inherits the same IGasKitUiSettings interface, so the settings reached here
        /// and through the chief follow one contract.
        /// </summary>
        ObraLix.Models.TheChief.IGasKitUiSettings GasKitUiSettings { get; }

        /// <summary>
        /// End user session.
        /// </summary>
        /// <returns><see cref="Result"/> instance.</returns>
        CoreCli.Result Logout();
    }

}
