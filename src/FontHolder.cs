/*
 * Pairs a Font with a Color in one value type.
 */
using System.Drawing;

namespace Jessamine
{
    struct FontHolder
    {
        public Font FontFace;
        public Color FontColor;
    }
}
