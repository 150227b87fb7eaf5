/*
 * Maps a RegistryRootKeys value to its Registry root, then reads or writes one named value under a
 * subkey. Each call opens the subkey and disposes it before returning.
 */
using Microsoft.Win32;

namespace TestRegistry
{
    /// <summary>Reads and writes single registry values under one of the root keys.</summary>
    public static class RegistryUtils
    {
        private static RegistryKey Root(RegistryRootKeys root)
        {
            switch (root)
            {
                case RegistryRootKeys.HKEY_CLASSES_ROOT: return Registry.ClassesRoot;
                case RegistryRootKeys.HKEY_LOCAL_MACHINE: return Registry.LocalMachine;
                case RegistryRootKeys.HKEY_USERS: return Registry.Users;
                case RegistryRootKeys.HKEY_CURRENT_CONFIG: return Registry.CurrentConfig;
                // Any value not listed above falls to the current-user root.
                default: return Registry.CurrentUser;
            }
        }

        public static object ReadValue(RegistryRootKeys root, string subKey, string valueName, object defaultValue)
        {
            // A missing subkey gives null here, so a missing subkey and a missing value both
            // return defaultValue.
            using (RegistryKey key = Root(root).OpenSubKey(subKey))
                return key == null ? defaultValue : key.GetValue(valueName, defaultValue);
        }

        public static bool WriteValue(RegistryRootKeys root, string subKey, string valueName, object value, bool createIfMissing)
        {
            // Without createIfMissing the subkey must already exist and is opened writable, which
            // SetValue needs; if it is absent, the method returns false.
            using (RegistryKey key = createIfMissing ? Root(root).CreateSubKey(subKey) : Root(root).OpenSubKey(subKey, true))
            {
                if (key == null) return false;
                key.SetValue(valueName, value);
                return true;
            }
        }
    }
}
