/*
 * Carries the Export dialog's four choices as public fields, all set together by the one
 * constructor; it is marked Serializable so that the settings file can hold it.
 */
using System;
using System.Text;

namespace Jessamine
{
    /// <summary>
    /// The Export dialog's choices; kept in the settings file.
    /// </summary>
    [Serializable]
    public class ExportSheetOptions
    {
        public string savePath;
        public string defaultExtension;
        public Encoding encoding;
        public bool unixNewLine;

        public ExportSheetOptions(string savePath, string defaultExtension, Encoding encoding, bool unixNewLine)
        {
            this.savePath = savePath;
            this.defaultExtension = defaultExtension;
            this.encoding = encoding;
            this.unixNewLine = unixNewLine;
        }
    }
}
