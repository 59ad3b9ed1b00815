using System;
using System.Collections;
using System.IO;

namespace Jessamine.MySettings
{
    /// <summary>
    /// Named settings, kept in one file that holds the whole store serialized by the project's
    /// Serializer.
    /// </summary>
    [Serializable]
    class Settings
    {
        Hashtable values = new Hashtable();

        /// <summary>
        /// A missing or unreadable file gives an empty store, so every read falls back to its
        /// default.
        /// </summary>
        public static Settings Load(string path)
        {
            try
            {
                return (Settings)Serializer.Serializer.ByteArrayToObject(File.ReadAllBytes(path));
            }
            catch
            {
                return new Settings();
            }
        }

        public object getSetting(string name, object defaultValue)
        {
            return values.ContainsKey(name) ? values[name] : defaultValue;
        }

        public void putSetting(string name, object value)
        {
            values[name] = value;
        }

        public void Save(string path)
        {
            File.WriteAllBytes(path, Serializer.Serializer.ObjectToByteArray(this));
        }
    }
}
