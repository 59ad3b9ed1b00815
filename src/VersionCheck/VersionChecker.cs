using System;
using Jessamine;

namespace Jessamine.VersionCheck
{
    /// <summary>
    /// Compares the running version with one read from a web page; both must be in
    /// major.minor.build form.
    /// </summary>
    class VersionChecker
    {
        public static VersionCheckResult Check(string URI, string Version, ref bool Cancel)
        {
            VersionType thisType = new VersionType(Version);
            VersionType newType = new VersionType(Version);

            // Get the document.
            System.Windows.Forms.WebBrowser vc = new System.Windows.Forms.WebBrowser();
            vc.Url = new System.Uri(URI);

            // Pumps the message loop so the WebBrowser can load on this thread; the loop ends when
            // loading completes or the caller sets Cancel.
            while (vc.ReadyState != System.Windows.Forms.WebBrowserReadyState.Complete && !Cancel)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // The page body text must hold only the version, e.g. "2.4.17".
            newType = new VersionType(vc.Document.Body.InnerText);
            vc.Dispose();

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
