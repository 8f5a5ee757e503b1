/*
 * Payload for an exit event: a name and a version, both strings. The name is empty in the sample.
 */
using System;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <exit  name="" version="2.3.81 Build 2869"/>
    */

    public interface IExitEventInfo : IJsonEventInfo
    {
        string Name { get; }
        string Version { get; }
    }
}
