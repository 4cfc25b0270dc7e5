/*
 * Builds a list of installed programs and drivers straight from the registry. Programs come from
 * the Uninstall key of the machine hive and then the current user's hive, and drivers from each
 * device class's subkeys under the machine hive. Each subkey passes through Add, which keeps it
 * only if it has a name value.
 */
using System.Collections.Generic;
using Microsoft.Win32;

namespace RSShared
{
    /// <summary>
    /// The installed software (HKLM and HKCU Uninstall keys) and drivers (HKLM Class keys) read
    /// from the registry.
    /// </summary>
    public static class Inventory
    {
        public const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        public const string ClassKey = @"SYSTEM\CurrentControlSet\Control\Class";

        public static List<ScanItem> Read()
        {
            var items = new List<ScanItem>();
            // A program registered in both hives is listed twice, and a hive without the key is
            // skipped.
            foreach (var root in new[] { Registry.LocalMachine, Registry.CurrentUser })
                using (var key = root.OpenSubKey(UninstallKey))
                    if (key != null)
                        foreach (var name in key.GetSubKeyNames())
                            using (var sub = key.OpenSubKey(name))
                                Add(items, sub, "DisplayName", "DisplayVersion", "Publisher", ItemType.Software);
            using (var classes = Registry.LocalMachine.OpenSubKey(ClassKey))
                if (classes != null)
                    foreach (var cls in classes.GetSubKeyNames())
                        using (var clsKey = classes.OpenSubKey(cls))
                            foreach (var name in clsKey.GetSubKeyNames())
                                using (var sub = clsKey.OpenSubKey(name))
                                    Add(items, sub, "DriverDesc", "DriverVersion", "ProviderName", ItemType.Driver);
            return items;
        }

        /// <summary>
        /// Missing version or vendor values become empty strings, so only the name decides whether
        /// an entry is kept; a null key, as OpenSubKey returns for a subkey it cannot open, is
        /// skipped.
        /// </summary>
        private static void Add(List<ScanItem> items, RegistryKey key, string name, string version, string vendor, ItemType type)
        {
            var itemName = key == null ? null : key.GetValue(name) as string;
            if (string.IsNullOrEmpty(itemName))
                return;
            items.Add(new ScanItem
            {
                Name = itemName,
                Version = key.GetValue(version) as string ?? "",
                Vendor = key.GetValue(vendor) as string ?? "",
                Type = type
            });
        }
    }
}
