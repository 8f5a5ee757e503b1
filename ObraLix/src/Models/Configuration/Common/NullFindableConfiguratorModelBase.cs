/*
 * Null-object base for configurator models that are also findable. Find state and both find flags
 * come from NullModelBase's shared static values, FindDevice and StopFindingDevice return
 * Result.NotImplemented, and Reset does nothing.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;

namespace ObraLix.Models.Configuration.Common
{
	public class NullFindableConfiguratorModelBase<TId> : NullConfiguratorModelBase<TId>, IFindable
		where TId : struct
	{
		public NullFindableConfiguratorModelBase()
		{
			// Unlike the other members, this is a fresh holder for each instance rather than a
			// shared NullModelBase static, so each derived null model owns its own search data.
			SpecificSearchData = new DispatcherEditableValue<IFindableData>();
		}

		#region IFindable Members

		public IValue<Result?> CurrentFindState => NullModelBase.m_ValueNullableResult;

		public IValue<bool?> IsFindRunning => NullModelBase.m_ValueNullableBoolFalse;

		public IValue<bool?> CanStartFind => NullModelBase.m_ValueNullableBoolFalse;

		public IValue<IFindableData> SpecificSearchData { get; private set; }

		public Result FindDevice() => Result.NotImplemented;

		public Result StopFindingDevice() => Result.NotImplemented;

		public void Reset()
		{
		}

		#endregion
	}
}
