/*
 * Permissions checked toward a target user through the access manager.
 */
namespace PlatformTools.Core
{
    public enum Permission
    {
        CommunicateUsingText,
        PlayMultiplayer
    }
}
