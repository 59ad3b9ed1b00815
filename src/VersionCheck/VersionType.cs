/*
 * Splits a dotted version string into three integers; parts after the third are ignored, while
 * fewer parts throw.
 */
using System;

namespace Jessamine.VersionCheck
{
    class VersionType
    {
        public int Major;
        public int Minor;
        public int Build;

        public VersionType(string Version)
        {
            string[] splitted = Version.Split('.');
            Major = Convert.ToInt32(splitted[0]);
            Minor = Convert.ToInt32(splitted[1]);
            Build = Convert.ToInt32(splitted[2]);
        }
    }
}
