using Microsoft.Win32;
using Utilitaires;

namespace Lay_out
{
    /// <summary>
    /// Holds the interface language; setting Lang raises EventLanguage.
    /// </summary>
    static class MyLanguage
    {
        private static ModifyRegistry myRegistry = new ModifyRegistry();

        public delegate void EventLang(string Lang);
        public static event EventLang EventLanguage;

        public static string _Lang;

        static MyLanguage()
        {
            // Runs once on first use and raises the event then, before any handler can be attached
            // from outside.
            Lang = "en-US";
        }

        public static string Lang
        {
            get { return _Lang; }
            set
            {
                _Lang = value;
                if (EventLanguage != null)
                {
                    EventLanguage(_Lang);
                }
            }
        }

        public static void SaveLang()
        {
            // Записываем язык 
            myRegistry.BaseRegistryKey = Registry.LocalMachine;
            myRegistry.SubKey = MyConst.BaseKeyMini;
            myRegistry.Write("Langauge ", _Lang);
        }

        /// <summary>
        /// Falls back to "ru-RU" when the value is missing, so a first run uses a different
        /// language than the static default. Sets _Lang directly, so no change event is raised.
        /// </summary>
        public static string LoadLang()
        {
            myRegistry.BaseRegistryKey = Registry.LocalMachine;
            myRegistry.SubKey = MyConst.BaseKeyMini;

            // The value name ends with a space and must match SaveLang exactly.
            if ((string)Registry.GetValue(myRegistry.BaseRegistryKey.ToString() + @"\" +
                                myRegistry.SubKey, "Langauge ", null) == null)
                _Lang = "ru-RU";// Если Языка нет устанавливаем по умолчанию
            else
                _Lang = myRegistry.ReadString("Langauge ");

            return _Lang;
        }

    }


}
