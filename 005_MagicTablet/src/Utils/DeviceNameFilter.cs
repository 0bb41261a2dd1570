/*
 * Turns advertised device names into display names and decides which scanned devices are accepted.
 * Convert checks the prefixes "Magic", "iMP" and "MG" in that order, the first match wins, and a
 * null name passes through. IsValid lowercases the name and accepts it when it contains "magic",
 * "imp" or "mg" anywhere, so "MG-01" passes, while a null device or name is rejected.
 */
using REDT.MK.Device;
using System;
using System.Collections.Generic;

namespace MagicTablet.Utils
{
    public class DeviceNameFilter : IDeviceFilter
    {
        static readonly string Magic = "magic";
        static readonly string EnCoded = "Magic";
        static readonly string EnCodedMG = "MG";
        static readonly string EnCodedMAGIC = "MAGIC";
        static readonly string IMP = "imp";
        static readonly string EnCoded2 = "iMP";
        public string Convert(string name)
        {
            if (name != null && name.StartsWith(EnCoded))
            {
                if (!name.Contains(Magic) && !name.Contains(EnCoded))
                {
                    name = "Magic-" + name.Remove(0, 2);
                }
            }
            else if (name != null && name.StartsWith(EnCoded2))
            {
                // Remove(0, 2) drops only "iM", so "iMP01" becomes "IMP-P01".
                name = "IMP-" + name.Remove(0, 2);
            }
            else if (name != null && name.StartsWith(EnCodedMG))
            {
                // For example, "MG123" becomes "Magic-123".
                name = "Magic-" + name.Remove(0, 2);
            }
            return name;
        }

        public bool IsValid(IDevice device)
        {
            string name = device?.Name?.ToLower();
            if (name != null && name.Contains(Magic)) return true;
            if (name != null && name.Contains(EnCodedMAGIC.ToLower())) return true;
            if (name != null && name.Contains(IMP)) return true;
            if (name != null && name.Contains(EnCodedMG.ToLower())) return true;
            return false;
        }
    }
}
