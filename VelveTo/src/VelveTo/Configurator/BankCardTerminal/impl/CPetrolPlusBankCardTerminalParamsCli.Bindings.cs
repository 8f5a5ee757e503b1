// The fuel kind to purse binding at an index: the native configurator names its fuel kind.
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	internal unsafe partial class CPetrolPlusBankCardTerminalParamsCli
	{
		public virtual IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding GetFuelKindPurseBindings(uint Index)
		{
			return GetFuelKindPurseBindings(new Id<CFuelKind>(Module1.BankCardTerminalConfiguratorGetPetrolPlusFuelKindPurseBindingKey(m_Configurator, m_Id.Value, Index)));
		}
	}
}
