/*
 * Read view of one register pay type. GetId returns its Num key directly, while GetNum, GetName
 * and the nullable GetIsCash fill caller-supplied updatable values. GetErrors returns Result
 * values.
 */
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;
using System;
using System.Collections.Generic;


namespace VelveTo.Configurator.FiscalReg
{
    public interface IGkFiscalRegPayType : IGkConfiguratorItem
    {
        Num<CFrPayType> GetId();

        void GetNum(IUpdatableValue<Num<CFrPayType>> Value);

        void GetName(IUpdatableValue<String> Value);

        void GetIsCash(IUpdatableValue<Nullable<Boolean>> Value);

        IList<Result> GetErrors();
    }
}
