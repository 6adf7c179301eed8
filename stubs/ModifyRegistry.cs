// Replacement for the outside class Utilitaires.ModifyRegistry, which is not available here:
// reads and writes values of one registry key through Microsoft.Win32.Registry, with only the
// members the program calls. Written from those callers.
using System;
using Microsoft.Win32;

namespace Utilitaires
{
    public class ModifyRegistry
    {
        private RegistryKey _BaseRegistryKey = Registry.LocalMachine;
        private string _SubKey = "";

        public RegistryKey BaseRegistryKey
        {
            get { return _BaseRegistryKey; }
            set { _BaseRegistryKey = value; }
        }

        public string SubKey
        {
            get { return _SubKey; }
            set { _SubKey = value; }
        }

        /// <summary>
        /// Writes a string, an int (DWORD) or a byte[] (binary) value, creating the key. Mono's
        /// registry drops an empty binary value when it reads its files again, so that one is kept
        /// as an empty string, which ReadBinary gives back as no bytes.
        /// </summary>
        public void Write(string KeyName, object Value)
        {
            using (RegistryKey key = _BaseRegistryKey.CreateSubKey(_SubKey))
            {
                byte[] bytes = Value as byte[];
                key.SetValue(KeyName, bytes != null && bytes.Length == 0 ? "" : Value);
            }
        }

        private object Read(string KeyName)
        {
            using (RegistryKey key = _BaseRegistryKey.OpenSubKey(_SubKey))
            {
                return key == null ? null : key.GetValue(KeyName);
            }
        }

        /// <summary>
        /// The value as text, whatever its kind; null when it is missing.
        /// </summary>
        public string ReadString(string KeyName)
        {
            object value = Read(KeyName);
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// The value as a number; 0 when it is missing.
        /// </summary>
        public int ReadInt32(string KeyName)
        {
            return Convert.ToInt32(Read(KeyName));
        }

        public byte[] ReadBinary(string KeyName)
        {
            return Read(KeyName) as byte[] ?? new byte[0];
        }

        public void DeleteSubKeyTree()
        {
            _BaseRegistryKey.DeleteSubKeyTree(_SubKey, false);
        }

        /// <summary>
        /// The names of the subkeys in the order they were written by Save ("[00]", "[01]", ...).
        /// </summary>
        public string[] SubKeyNames()
        {
            using (RegistryKey key = _BaseRegistryKey.OpenSubKey(_SubKey))
            {
                return Sorted(key == null ? new string[0] : key.GetSubKeyNames());
            }
        }

        /// <summary>
        /// The names of the values, sorted, so that numbered names ("Button - [00]", ...) come
        /// in the order they were written.
        /// </summary>
        public string[] ValueNames()
        {
            using (RegistryKey key = _BaseRegistryKey.OpenSubKey(_SubKey))
            {
                return Sorted(key == null ? new string[0] : key.GetValueNames());
            }
        }

        private static string[] Sorted(string[] names)
        {
            Array.Sort(names, StringComparer.Ordinal);
            return names;
        }
    }
}
