/*
 * Sequential layout keeps the two flags in their declared order in memory, as needed to marshal
 * this status structure.
 */
namespace VelveTo.DBaseGoods
{   using System;
    using System.Runtime.InteropServices;
    
    using CoreCs.BaseTypes;

    using CoreCli;

    using VelveTo.LogProvider;

    
    //===============================================================================================
    [StructLayout(LayoutKind.Sequential)]
    public struct DBaseGoodsStatusCli
    {   public bool IsNoErrorState;
        public bool IsOfficeGoodsManagerReady;
    };
}
