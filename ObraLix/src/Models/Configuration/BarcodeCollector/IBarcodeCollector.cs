/*
 * Models one configurable barcode scanner. It offers the protocols and payment modules a user may
 * pick, holds the chosen Protocol and ModuleId, and exposes protocol-specific Params. Through
 * ICheckable it also carries device-check state and commands. Selections change only through
 * SetProtocol and SetModuleId.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BarcodeCollector
{
	/// <inheritdoc cref="CBarcodeCollector"/>
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IBarcodeCollector)), XmlType(nameof(IBarcodeCollector))]
	public interface IBarcodeCollector : IConfiguratorModel<CBarcodeCollector>, INumable<CBarcodeCollector>, ICheckable
	{
		/// <summary>Список подходящих для конфигурирования моделей прототокола сканера штрихкодов.</summary>
		ObservableCollection<TBarcodeCollectorProtocols> AppropriateProtocols { get; }

		/// <summary>Список подходящих для конфигурирования платежных модулей.</summary>
		ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }

		/// <summary>
		/// Nullable, while AppropriateProtocols holds non-nullable entries, so an unset protocol
		/// can be stored here but is never one of the choices.
		/// </summary>
		[Val(Caption = Constants.BarcodeCollectorProtocolsPage,
		     Description = Constants.BarcodeCollectorProtocolsPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<TBarcodeCollectorProtocols?> Protocol { get; }

		[Val(Caption = Constants.ModuleIdPage,
		     Description = Constants.ModuleIdPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<Id<CModule>> ModuleId { get; }

		/// <summary>
		/// Hides the base Params with the barcode-collector IParams, the type returned for a
		/// protocol by this area's IParamsFactory.Create.
		/// </summary>
		new IValue<Params.IParams> Params { get; }

		#region Значения свойств конфигурирования

		/// <inheritdoc />
		[Val(Caption = Constants.CanCheckConnectionPage,
			 Description = Constants.CanCheckConnectionPageDesc,
			 LimitedDisplayedLength = false, LimitedInputLength = false)]
		new IValue<bool?> CanCheckConnection { get; }

		/// <inheritdoc />
		[Val(Caption = Constants.CanEnumDevicesPage,
			 Description = Constants.CanEnumDevicesPageDesc,
			 LimitedDisplayedLength = false, LimitedInputLength = false)]
		new IValue<bool?> CanEnumDevices { get; }
		#endregion

		#region Commands

		/// <summary>
		/// Fully qualified because this file does not import CoreCli.
		/// </summary>
		CoreCli.Result SetProtocol(TBarcodeCollectorProtocols? Value);
		CoreCli.Result SetModuleId(Id<CModule> Value);
		#endregion
	}
}
