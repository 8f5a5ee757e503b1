namespace VelveTo.LogProvider
{   using System;
    
    using CoreCs.BaseTypes;
    using CoreCli.Log;
    using VelveTo.LogProvider;
    using CoreCs.ValueTypes;
    
    
    public interface IGkLogSourcer
    {   Num<CSourcer> GetId();
        String GetSourcerName();
    }
}
