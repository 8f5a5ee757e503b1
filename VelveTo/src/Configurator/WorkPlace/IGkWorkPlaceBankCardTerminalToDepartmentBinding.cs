/*
 * One binding of a bank card terminal to a department for a workplace. The terminal, the
 * department id and whether the pairing is allowed each arrive through an IUpdatableValue holder;
 * the allowed flag is nullable.
 */
using System;

using CoreCs;
using CoreCs.BaseTypes;

using LibCoreCli;

namespace VelveTo.Configurator.WorkPlace
{
    public interface IGkWorkPlaceBankCardTerminalToDepartmentBinding : IGkWorkPlaceBankCardTerminalBinding
    {
        void GetBankCardTerminal(IUpdatableValue<Id<CBankCardTerminal>> Value);
        void GetId(IUpdatableValue<Id<CDepartmentCfg>> Value);
        void GetIsAllowed(IUpdatableValue<Boolean?> Value);
    }
}
