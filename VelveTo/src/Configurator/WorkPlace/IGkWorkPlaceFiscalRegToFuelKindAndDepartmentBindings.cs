/*
 * Read-only views of one fiscal register binding, keyed by fuel kind or by department. Getters
 * write into the caller's IUpdatableValue instead of returning, and IsAllowed is nullable.
 */
namespace VelveTo.Configurator.WorkPlace
{   using System;

    using CoreCs.BaseTypes;
    using LibCoreCli;


    
    public interface IGkWorkPlaceFiscalRegToFuelKindBinding
        : IGkWorkPlaceFiscalRegBinding
    {   void GetFiscalReg   (IUpdatableValue<Id<CFiscalReg>> Value);
        void GetId          (IUpdatableValue<Id<CFuelKind>> Value);
        void GetIsAllowed   (IUpdatableValue<bool?> Value);

    }


    public interface IGkWorkPlaceFiscalRegToDepartmentBinding
        : IGkWorkPlaceFiscalRegBinding
    {   void GetFiscalReg   (IUpdatableValue<Id<CFiscalReg>> Value);
        void GetId          (IUpdatableValue<Id<CDepartmentCfg>> Value);
        void GetIsAllowed   (IUpdatableValue<bool?> Value);

    }
}
