/*
 * Turns a serializable object into bytes and back with BinaryFormatter; a null object gives null
 * instead of bytes. ByteArrayToObject copies the bytes into a stream and rewinds it to the start
 * before deserializing.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Jessamine.Serializer
{
    class Serializer
    {
        public static byte[] ObjectToByteArray(Object obj)
        {
            if (obj == null)
                return null;
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, obj);
            return ms.ToArray();
        }

        public static Object ByteArrayToObject(Byte[] arrBytes)
        {
            MemoryStream memStream = new MemoryStream();
            BinaryFormatter binForm = new BinaryFormatter();
            memStream.Write(arrBytes, 0, arrBytes.Length);
            memStream.Seek(0, SeekOrigin.Begin);
            return binForm.Deserialize(memStream);
        }
    }
}
