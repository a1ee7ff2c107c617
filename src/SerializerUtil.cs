/*
 * Converts data contract objects to and from bytes with DataContractSerializer in its XML form.
 * Bytes from SerializePayload for a given T are read back by DeserializePayload for the same T.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;


namespace Obrotro.Dmc.Vda.Command
{
    public sealed class SerializerUtil
    {
        /// <summary>
        /// The private constructor prevents instances, so the class is used only through its static
        /// methods.
        /// </summary>
        private SerializerUtil()
        {
        }

        public static byte[] SerializePayload<T>(T payload)
        {
            byte[] serializedBytes;
            using (var stream = new MemoryStream())
            {
                var ser = new DataContractSerializer(typeof(T));
                ser.WriteObject(stream, payload);

                serializedBytes = new byte[stream.Length];
                // GetBuffer returns the whole backing array, which can be longer than the written
                // data, so only stream.Length bytes are copied.
                Array.Copy(stream.GetBuffer(), serializedBytes, serializedBytes.Length);
                return serializedBytes;
            }
        }

        public static T DeserializePayload<T>(byte[] commandResponse)
        {
            using (Stream stream = new MemoryStream())
            {
                // A null commandResponse throws here when its Length is read.
                stream.Write(commandResponse, 0, commandResponse.Length);
                stream.Position = 0;
                // Registers String[] as a known type, so a string array can be read where the
                // declared member type is object.
                List<Type> knownTypes = new List<Type> { typeof(String[]) };
                var ser = new DataContractSerializer(typeof(T), knownTypes);
                return (T)ser.ReadObject(stream);
            }
        }
    }
}
