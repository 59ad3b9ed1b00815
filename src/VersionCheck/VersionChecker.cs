/*
 * Compares a local version string with the first x.y.z version found in a downloaded page and
 * reports whether the local one is older, newer or the same. Both strings become VersionType
 * values, whose fields are compared in the order Major, Minor, Build, and the first difference
 * decides.
 */
using System;
using Jessamine;

namespace Jessamine.VersionCheck
{
    class VersionChecker
    {
        public static VersionCheckResult Check(string URI, string Version, ref bool Cancel)
        {
            // Parsing the local string happens before the download, so a malformed Version throws
            // without any network call.
            VersionType thisType = new VersionType(Version);
            VersionType newType = new VersionType(Version);

            // Get the document.
            string page;
            // DownloadString blocks until the whole page arrives, and network errors propagate to
            // the caller.
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                page = client.DownloadString(URI);
            }
            // The page body holds only the version, e.g. "2.4.17"; any markup around it is
            // dropped.
            newType = new VersionType(System.Text.RegularExpressions.Regex.Match(page, @"\d+\.\d+\.\d+").Value);

            // Check Major
            if (thisType.Major < newType.Major)
            {
                return VersionCheckResult.Old;
            }
            else if (thisType.Major > newType.Major)
            {
                return VersionCheckResult.New;
            }
            else
            {
                // Minor, and then Build, are compared only when the higher parts tie: local 2.4.17
                // against remote 2.5.0 ties on Major, then 4 < 5 gives Old.
                if (thisType.Minor < newType.Minor)
                {
                    return VersionCheckResult.Old;
                }
                else if (thisType.Minor > newType.Minor)
                {
                    return VersionCheckResult.New;
                }
                else
                {
                    if (thisType.Build < newType.Build)
                    {
                        return VersionCheckResult.Old;
                    }
                    else if (thisType.Build > newType.Build)
                    {
                        return VersionCheckResult.New;
                    }
                    else
                    {
                        return VersionCheckResult.Same;
                    }
                }
            }
        }
    }
}
