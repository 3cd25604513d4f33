using System;

namespace ElraRix.Noah.Addon.Common.Utilities
{
    public static class VersionUtils
    {
        /// <summary>
        /// The host wants major.minor.build; the file version also carries the revision.
        /// </summary>
        public static string FormatVersion(string version)
        {
            var v = new Version(version);
            return $"{v.Major}.{v.Minor}.{Math.Max(v.Build, 0)}";
        }
    }
}
