/*
 * Resolves a pump hotkey entry's Key to an IFuelPump through the configurator's FindItem, once, in
 * the constructor. Id is read from the entry on each get, while FuelPump keeps the result of that
 * single lookup.
 */
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.HotKey;

namespace ObraLix.ViewModels.Configuration.HotKey.KeyControls
{
	public class PumpHotKeyViewModel:GkViewModelBase
	{
		private readonly IPumpHotKeyEntry m_HotKeyEntry;
		private readonly IFuelPumpConfigurator m_FuelPumpConfigurator;

		public PumpHotKeyViewModel(IPumpHotKeyEntry HotKeyEntry, IFuelPumpConfigurator FuelPumpConfigurator)
		{
			// Both checks run before either argument is used, so FindItem never sees a null entry.
			Argument.IsNotNull("FuelPumpConfigurator", FuelPumpConfigurator);
			Argument.IsNotNull("HotKeyEntry", HotKeyEntry);
			m_HotKeyEntry = HotKeyEntry;
			m_FuelPumpConfigurator = FuelPumpConfigurator;
			FuelPump = m_FuelPumpConfigurator.FindItem(m_HotKeyEntry.Key);
		}

		public Id<CPump> Id
		{
			get {return m_HotKeyEntry.Key;}
		}

		public IFuelPump FuelPump
		{
			get ; private set;
		}
}
}
