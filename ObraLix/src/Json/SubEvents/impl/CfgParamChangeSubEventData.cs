/*
 * Records one configuration parameter change under the JSON keys "Name", "OldVal" and "NewVal",
 * each kept as a string.
 */
using System.Runtime.Serialization;

namespace ObraLix.Json.SubEvents.impl
{
    [DataContract]
    public class CfgParamChangeSubEventData : ICfgParamChangeSubEventData
    {

        [DataMember(Name = "Name")]
        public string ParamName { get; set; }

        [DataMember(Name = "NewVal")]
        public string NewValue { get; set; }

        [DataMember(Name = "OldVal")]
        public string OldValue { get; set; }
    }
}
