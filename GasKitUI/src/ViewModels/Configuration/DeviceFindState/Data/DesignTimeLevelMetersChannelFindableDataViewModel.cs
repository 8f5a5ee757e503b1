/*
 * Design-time progress data for a level meter channel search; each getter builds a new DummyValue,
 * so a read never reflects changes made to an earlier result.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.DeviceFindState.Data {
	[ExcludeFromCodeCoverage]
	internal class DesignTimeLevelMetersChannelFindableDataViewModel {
		/// <summary>
		/// The current address, baud rate and port read 0 against totals of 1, while the matching
		/// CurrentPortValue, CurrentBaudRateValue and CurrentAddressValue properties read 1.
		/// </summary>
		public IValue<uint?> CurrentAddress {
			get {
				return new DummyValue<uint?>(0);
			}
		}
		public IValue<uint?> CurrentBaudRate {
			get {
				return new DummyValue<uint?>(0);
			}
		}
		public IValue<uint?> CurrentPort {
			get {
				return new DummyValue<uint?>(0);
			}
		}
		public IValue<uint?> TotalAddresses {
			get {
				return new DummyValue<uint?>(1);
			}
		}
		public IValue<uint?> TotalBaudRates {
			get {
				return new DummyValue<uint?>(1);
			}
		}
		public IValue<uint?> TotalPorts {
			get {
				return new DummyValue<uint?>(1);
			}
		}
		/// <summary>
		/// Two tanks reported as found, one more than the address total.
		/// </summary>
		public IValue<uint?> TanksFound {
			get {
				return new DummyValue<uint?>(2);
			}
		}
		public IValue<uint?> CurrentPortValue {
			get {
				return new DummyValue<uint?>(1);
			}
		}
		public IValue<uint?> CurrentBaudRateValue {
			get {
				return new DummyValue<uint?>(1);
			}
		}
		public IValue<uint?> CurrentAddressValue {
			get {
				return new DummyValue<uint?>(1);
			}
		}
		public DesignTimeLevelMetersChannelFindableDataViewModel() {
		}
	}
}
