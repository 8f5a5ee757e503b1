/*
 * Holds the Cleverence protocol settings, a URL and a device id, plus the device names the item
 * offers. Update copies the two settings from the item's Cleverence section and refreshes the name
 * list from the item. Both setters forward strings unchanged to the configurator for this
 * collector's Id.
 */
using System.Collections.ObjectModel;

using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator.BarcodeCollector;

using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl.Params
{
	public class CleverenceParams : ParamsBase, IBarcodeCollectorCleverenceParams
	{
		#region m_Url

		readonly ValidatableValue<string> m_Url = new ValidatableValue<string>();

		#endregion

		#region m_DeviceId

		readonly ValidatableValue<string> m_DeviceId = new ValidatableValue<string>();

		#endregion

		#region m_AppropriateDevicesNames

		/// <summary>
		/// Filled from the item's appropriate Cleverence devices on each Update.
		/// </summary>
		readonly Catel.Collections.FastObservableCollection<string>  m_AppropriateDevicesNames = new Catel.Collections.FastObservableCollection<string>();

		#endregion

		#region .ctor

		public CleverenceParams(
			Id<CBarcodeCollector>           Id,
			IGkBarcodeCollectorConfigurator Configurator
			)
			: base(Id, Configurator)
		{
		}

		#endregion

		#region IBarcodeCollectorCleverenceParams

		public IValidatableValue<string> Url { get { return m_Url; } }
		public IValidatableValue<string> DeviceId { get { return m_DeviceId; } }

		public ObservableCollection<string> AppropriateDevicesNames { get { return m_AppropriateDevicesNames; } }

		#endregion

		#region Update

		protected override void Update(IGkBarcodeCollector Item)
		{
			var CleverenceParams = Item.GetCleverenceParams();
			// Without a Cleverence section the method returns before the device name list is
			// refreshed.
			if (null == CleverenceParams) return;

			CleverenceParams.GetUrl(m_Url);
			CleverenceParams.GetDeviceId(m_DeviceId);

			UpdateModelHelper.UpdateList(m_AppropriateDevicesNames, Item.GetAppropriateCleverenceDevices());
		}

		#endregion

		#region SetUrl

		public Result SetUrl(string Url)
		{
			return m_Configurator.SetCleverenceBarcodeCollectorUrl(m_Id, Url);
		}

		#endregion

		#region SetDeviceId

		/// <summary>
		/// Unlike the nullable setters in other params types, a null id is not rejected here and
		/// goes straight to the configurator.
		/// </summary>
		public Result SetDeviceId(string DeviceId)
		{
			return m_Configurator.SetCleverenceBarcodeCollectorDeviceId(m_Id, DeviceId);
		}

		#endregion
	}
}
