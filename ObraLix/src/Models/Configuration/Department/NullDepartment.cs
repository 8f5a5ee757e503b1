/*
 * Shared null department: Number and Name return values from NullModelBase, and SetName and
 * SetNumber report DeviceSet_NullDevice instead of changing them.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Department
{
	public class NullDepartment : NullConfiguratorModelBase<CDepartmentCfg>, IDepartment
	{
		/// <summary>
		/// Typed as NullDepartment rather than IDepartment, so callers get the concrete class; the
		/// static constructor sets it once.
		/// </summary>
		public static NullDepartment Instance { get; private set; }

		static NullDepartment()
		{
			Instance = new NullDepartment();
		}

		public IValidatableValue<Id<CDepartment>> Number { get { return m_ValueDepartmentId; } }
		public IValidatableValue<string> Name { get { return m_ValueStringEmpty; } }


		public CoreCli.Result SetName(string Name)
		{
			return (CoreCli.Result)CoreCli.ResCode.DeviceSet_NullDevice;
		}
	
		public CoreCli.Result SetNumber(Id<CDepartment> Number)
		{
			return (CoreCli.Result)CoreCli.ResCode.DeviceSet_NullDevice;
		}
	}
}
