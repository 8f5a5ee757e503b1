// The bindings of a work place by their index: the native work place configurator names the fuel
// kind or department at that index, and the binding is handed out as for that key.
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.WorkPlace.impl
{
	unsafe partial class CWorkPlaceCli
	{
		public virtual IGkWorkPlaceFiscalRegToDepartmentBinding GetFiscalRegToDepartmentBindings(uint Index)
		{
			return GetFiscalRegToDepartmentBindings(new Id<CDepartmentCfg>(Module1.WorkPlaceConfiguratorGetFiscalRegToDepartmentBindingKey(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkWorkPlaceFiscalRegToFuelKindBinding GetFiscalRegToFuelKindBindings(uint Index)
		{
			return GetFiscalRegToFuelKindBindings(new Id<CFuelKind>(Module1.WorkPlaceConfiguratorGetFiscalRegToFuelKindBindingKey(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkWorkPlaceBankCardTerminalToDepartmentBinding GetBankCardTerminalToDepartmentBindings(uint Index)
		{
			return GetBankCardTerminalToDepartmentBindings(new Id<CDepartmentCfg>(Module1.WorkPlaceConfiguratorGetBankCardTerminalToDepartmentBindingKey(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkWorkPlaceBankCardTerminalToFuelKindBinding GetBankCardTerminalToFuelKindBindings(uint Index)
		{
			return GetBankCardTerminalToFuelKindBindings(new Id<CFuelKind>(Module1.WorkPlaceConfiguratorGetBankCardTerminalToFuelKindBindingKey(m_NativeConfigurator, m_Id.Value, Index)));
		}
	}
}
