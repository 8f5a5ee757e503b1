/*
 * Read-side Prim parameters matching the SetPrim setters: a String password and four flags as
 * Nullable<Boolean>. Each is delivered into a caller-supplied IUpdatableValue.
 */
using LibCoreCli;
using System;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkPrimParams
    {
        void GetPassword(IUpdatableValue<String> Value);

        void GetDoSetupRetractor(IUpdatableValue<Nullable<Boolean>> Value);

        void GetIsRetract(IUpdatableValue<Nullable<Boolean>> Value);

        void GetIsPrezent(IUpdatableValue<Nullable<Boolean>> Value);

        void GetDoNotPrintZReport(IUpdatableValue<Nullable<Boolean>> Value);
    }
}
