/*
 * Adds and removes a right-click menu entry for every file type under HKEY_CLASSES_ROOT\*\shell;
 * Register writes the text, icon and command, and Unregister removes them again.
 */
using Microsoft.Win32;

namespace ExplorerRegistrator
{
    public class Registrator
    {
        public static void Register(string shellKeyName, string menuText, string menuCommand, string iconPath)
        {
            string key = string.Format(@"*\shell\{0}", shellKeyName);

            // CreateSubKey also opens an existing key, so registering again overwrites the values.
            using (var shellKey = Registry.ClassesRoot.CreateSubKey(key))
            {
                // A null name sets the key's default value, which Explorer shows as the menu text.
                shellKey.SetValue(null, menuText);
                shellKey.SetValue("Icon", iconPath);

            }

            using (var menuCommandKey = Registry.ClassesRoot.CreateSubKey(string.Format(@"{0}\command", key)))
            {
                menuCommandKey.SetValue(null, menuCommand);
            }
        }

        public static void Unregister(string shellKeyName)
        {
            string key = string.Format(@"*\shell\{0}", shellKeyName);
            // Also removes the command subkey; throws if the key is absent.
            Registry.ClassesRoot.DeleteSubKeyTree(key);
        }
    }
}
