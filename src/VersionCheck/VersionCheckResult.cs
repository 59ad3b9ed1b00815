/*
 * Declares three outcomes of a version check: Old, Same and New.
 */
namespace Jessamine.VersionCheck
{
    public enum VersionCheckResult { Old, Same, New };
}
