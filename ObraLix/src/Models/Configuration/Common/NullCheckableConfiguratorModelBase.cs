/*
 * Extends the null configurator base with inert check support. The state queries return shared
 * values from the base, and both check calls return ResCode.NullObject without starting or
 * stopping anything.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Common
{
	public class NullCheckableConfiguratorModelBase<TId> : NullConfiguratorModelBase<TId>, ICheckable where TId : struct
	{
		public IValue<CoreCli.Result?> CurrentCheckState { get { return m_ValueNullableResult; } }
		public IValue<bool?> IsCheckRunning { get { return m_ValueNullableBoolFalse; } }
		public IValue<bool?> CanStartCheck { get { return m_ValueNullableBoolFalse; } }
		public CoreCli.Result CheckDeviceState() { return (CoreCli.Result)CoreCli.ResCode.NullObject; }

		public CoreCli.Result StopCheckingDeviceState() { return (CoreCli.Result)CoreCli.ResCode.NullObject; }
	}
}
