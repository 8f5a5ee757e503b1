/*
 * Lets a log source report its numeric id and display name.
 */
namespace VelveTo.LogProvider
{   using System;
    
    using CoreCs.BaseTypes;
    using CoreCli.Log;
    using VelveTo.LogProvider;
    
    
    public interface IGkLogSourcer
    {   Num<CSourcer> GetId();
        String GetSourcerName();
    }
}
