/*
 * Read view of one tax section. GetId returns its Num key directly, while the number, the name and
 * a Nullable<Double> percent fill caller-supplied updatable values. GetErrors returns Result
 * values.
 */
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common;
using LibCoreCli;
using System;
using System.Collections.Generic;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkFiscalRegTaxSection : VelveTo.Common.IGkItem
    {
        Num<CFrTaxSection> GetId();

        void GetNum(IUpdatableValue<Num<CFrTaxSection>> Value);

        void GetName(IUpdatableValue<String> Value);

        void GetTaxPercent(IUpdatableValue<Nullable<Double>> Value);

        IList<Result> GetErrors();
    }
}
