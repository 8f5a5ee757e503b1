/*
 * Design-time data for the bank card terminal list: the constructor fills Items with two default
 * DesignBankCardTerminalViewModel entries, so a bound list has two sample rows.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal;
namespace GasKitUI.ViewModels.Configuration.BankCardTerminal {
	[ExcludeFromCodeCoverage]
	internal class DesignBankCardTerminalConfiguratorViewModel {
		public List<DesignBankCardTerminalViewModel> Items { get; set; }
		public DesignBankCardTerminalConfiguratorViewModel() {
			this.Items = new List<DesignBankCardTerminalViewModel>() {
				new DesignBankCardTerminalViewModel(),
				new DesignBankCardTerminalViewModel()
			};
		}
	}
}
