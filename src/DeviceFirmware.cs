/*
 * Parses a firmware identification string into a device class, major and minor numbers and a
 * trailing suffix, and decides whether another parsed firmware is newer.
 */
namespace DisplayConfigure
{
    public class DeviceFirmware
    {
        public string sourceVersion;
        public string deviceClass;
        public string subVersion;

        public int majorVersion;
        public int minorVersion;
        /// <summary>
        /// Combines both numbers into one value, so major 1 and minor 23 give 123.
        /// </summary>
        public int version => majorVersion * 100 + minorVersion;

        public DeviceFirmware(string fStr)
        {
            // Keeps at most the first 16 characters; a null input leaves every field at its
            // default.
            sourceVersion = fStr?.Substring(0, fStr.Length > 16 ? 16 : fStr.Length);
            if (sourceVersion == null) return;

            // For "ABCD-1.23x" this yields class "ABCD", major 1, minor 23 and suffix "x"; an
            // empty suffix gives "".
            string pattern = @"(\w{4})-(\d{1,2}).(\d{1,2})(.*)";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
            var match = regex.Match(sourceVersion);
            if (match.Success)
            {
                deviceClass = match.Groups[1].Value;
                majorVersion = int.Parse(match.Groups[2].Value);
                minorVersion = int.Parse(match.Groups[3].Value);
                if (match.Groups[4].Success)
                {
                    subVersion = match.Groups[4].Value;
                }
            }

        }

        /// <summary>
        /// True only if newVer is strictly newer, comparing major, then minor, then the suffix as a
        /// case-sensitive string; equal versions return false.
        /// </summary>
        public bool IsVerNewest(DeviceFirmware newVer)
        {
            if (newVer.majorVersion > majorVersion) return true;
            if (newVer.majorVersion < majorVersion) return false;
            if (newVer.minorVersion > minorVersion) return true;
            if (newVer.minorVersion < minorVersion) return false;
            if (string.Compare(newVer.subVersion, subVersion, false) > 0) return true;
            return false;
        }
    }
}
