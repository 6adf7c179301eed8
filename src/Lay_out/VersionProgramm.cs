using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Utilitaires;
using Footswitch.Properties;

namespace Lay_out
{
    static class VersionProgramm
    {

        private static ModifyRegistry myRegistry = new ModifyRegistry();
        public static byte major_curr;    // Major version
        public static byte minor_curr;    // Minor version
        public static byte build_curr;    // Build number
        public static byte revision_curr; // Revision

        static VersionProgramm()
        {
            myRegistry.BaseRegistryKey = Registry.LocalMachine;
            myRegistry.SubKey = MyConst.BaseKey;
            major_curr = 0;
            minor_curr = 0;
            build_curr = 0;
            revision_curr = 0;
        }

        // Получение версии файла
        public static Version GetVersionProgramm()
        {
            Assembly assembly = Assembly.GetEntryAssembly();
            AssemblyName assemblyName = assembly.GetName();
            Version version = assemblyName.Version;

            return version;
        }

        /// <summary>
        /// Despite its name, it returns true when the base key exists and false otherwise.
        /// </summary>
        public static bool RegistryEmpty()
        {
            if (myRegistry.BaseRegistryKey.OpenSubKey(myRegistry.SubKey) == null)
                return false; //Пустой Ключ реестра 
            else
                return true;
        }

        public static bool EquivVersionLoadRegistry()
        {
            //Проверка версии при загрузки из Registry 
            // Проверяем совпадает ли версия из реестра с версией программы
            // вообще и нужно ли ее менять
            string storedVersion = myRegistry.ReadString("Assembly Version");
            try
            {
                string[] parts = storedVersion.Split('.');
                major_curr = Convert.ToByte(parts[0]);
                minor_curr = Convert.ToByte(parts[1]);
                build_curr = Convert.ToByte(parts[2]);
                revision_curr = Convert.ToByte(parts[3]);
            }
            catch (Exception)
            {
                major_curr = 0;
                minor_curr = 0;
                build_curr = 0;
                revision_curr = 0;
            }
            
            // Only an exact string match with the running assembly version is accepted.
            if (storedVersion == GetVersionProgramm().ToString())
            {
                return true;
            }
            MessageBox.Show(Resources.VersionNotReestry, Resources.Warning);
            return false;

        }

        /// <summary>
        /// On success the reader is left after the version string and the device byte. On failure
        /// it is rewound to where it started.
        /// </summary>
        public static bool EquivVersionImport(ref BinaryReader binreader)
        {
            //Проверка версии при загрузки из файла 
            long returnPosition = binreader.BaseStream.Position;
            //Проверяем совпадает ли версия из Import с версией программы вообще и нужно ли ее менять
            string storedVersion = binreader.ReadString();
            try
            {
                string[] parts = storedVersion.Split('.');
                major_curr = Convert.ToByte(parts[0]);
                minor_curr = Convert.ToByte(parts[1]);
                build_curr = Convert.ToByte(parts[2]);
                revision_curr = Convert.ToByte(parts[3]);
            }
            catch (Exception)
            {
                major_curr = 0;
                minor_curr = 0;
                build_curr = 0;
                revision_curr = 0;
            }

            // The device byte is consumed so the caller's next read starts at the profile count.
            byte versionId = binreader.ReadByte(); //считываем версию контроллера может использоваться в будущем

            if (storedVersion == GetVersionProgramm().ToString() ||
                storedVersion == "1.1.0.0")
            {
                return true;
            }
            else
            {
                MessageBox.Show(Resources.VersionNotImport, Resources.Warning);
                binreader.BaseStream.Position = returnPosition;
                return false;
            }
        }
    }

}
