/*
 * Exposes the Fiscat URL that SetFiscatURL writes, through an updatable value.
 */
using CoreCs.BaseTypes;
using LibCoreCli;
using System;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkFiscatParams
    {
        void GetURL(IUpdatableValue<String> Value);
    }
}
