/*
 * Loads icons and images embedded in the assembly as manifest resources.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace Jessamine
{
    public class GetResource
    {
        public static System.Drawing.Icon Icon(Form form, String iconName)
        {
            // Searches the form's own assembly. The last resource name that contains iconName
            // wins, so a match needs no exact prefix.
            Assembly assembly = form.GetType().Assembly;
            string iconPath = "";

            string[] res = assembly.GetManifestResourceNames();

            foreach (string r in res)
            {
                if (r.Contains(iconName))
                {
                    iconPath = r;
                }
            }

            // The icon copies the stream's data, so the stream is closed at once.
            System.Drawing.Icon ret;
            using (System.IO.Stream stream = assembly.GetManifestResourceStream(iconPath))
                ret = new System.Drawing.Icon(stream);
            return ret;
        }
        public static System.Drawing.Image GetImage(String imageName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Images are looked up in the executing assembly under the fixed
            // "Jessamine.Resources." prefix. The stream is left open because Image.FromStream
            // needs it for as long as the image is used.
            System.IO.Stream img = assembly.GetManifestResourceStream("Jessamine.Resources." + imageName);
            Image ret = System.Drawing.Image.FromStream(img);
            return ret;
        }
    }
}
