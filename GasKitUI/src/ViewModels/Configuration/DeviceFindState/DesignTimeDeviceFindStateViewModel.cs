/*
 * Design-time data for the device search state view: it presents a running search in the
 * FindingDevice state, with its find state built from ResCode.CorePortSearch.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Configuration.DeviceFindState.Data;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Models.Configuration.Common.Findable.Data;
using ObraLix.ViewModels.Configuration.DeviceFindState;
using LibCsMvvm.Commands;
namespace GasKitUI.ViewModels.Configuration.DeviceFindState {
	[ExcludeFromCodeCoverage]
	internal class DesignTimeDeviceFindStateViewModel {
		/// <summary>
		/// Unlike the findable data classes, each value is created once in a readonly field, so
		/// every read of a property returns the same instance.
		/// </summary>
		private readonly DummyValue<Result?> m_CurrentFindState = new DummyValue<Result?>(ResCode.CorePortSearch);
		private readonly DummyValue<bool?> m_IsFindRunning = new DummyValue<bool?>(true);
		/// <summary>
		/// Holds null, so no device-specific search data is provided.
		/// </summary>
		private readonly DummyValue<IFindableData> m_SpecificSearchData = new DummyValue<IFindableData>(null);
		public DesignTimeDeviceFindStateViewModel() {
			this.State = DeviceFindStateEnum.FindingDevice;
		}
		public IValue<Result?> CurrentFindState {
			get {
				return m_CurrentFindState;
			}
		}
		public IValue<bool?> IsFindRunning {
			get {
				return m_IsFindRunning;
			}
		}
		public IValue<IFindableData> SpecificSearchData {
			get {
				return m_SpecificSearchData;
			}
		}
		public DeviceFindStateEnum State { get; private set; }
		/// <summary>
		/// Never assigned, so it stays null.
		/// </summary>
		public LibCsMvvm.Commands.ICommand CloseCommand { get; private set; }
	}
}
