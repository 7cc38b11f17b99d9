/*
 * Distinguishes targets on the same platform from cross-platform ones.
 */
namespace PlatformTools.Core
{
    public enum UserType
    {
        PlatformUser,
        CrossPlatformUser
    }
}
