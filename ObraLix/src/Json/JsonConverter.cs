/*
 * Converts between JSON text and DataContract-annotated objects using DataContractJsonSerializer,
 * with UTF-8 in both directions. The generic Deserialize only casts the result of the Type-based
 * overload, so both share one read path.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ObraLix.Json
{
    public class JsonConverter
    {
        public static T Deserialize<T>(string JsonString) 
            where T : class
        {
            return (T)Deserialize(JsonString, typeof(T));
        }

        public static string Serialize<T>(T JObject) 
            where T : class
        {
            // The serializer is built for the declared T, not for the runtime type of JObject, so
            // the static type chosen at the call site decides which contract is written.
            DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream ms = new MemoryStream())
            {
                deserializer.WriteObject(ms, JObject);
                string data = Encoding.UTF8.GetString(ms.ToArray());
                return data;
            }
        }

        public static object Deserialize(string JsonString, Type SerializedType)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(JsonString)))
            {
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(SerializedType);
                object tmodel = deserializer.ReadObject(stream);

                return tmodel;
            }
        }
    }
}
