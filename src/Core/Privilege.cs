/*
 * Privileges whose granted state the access manager caches and resolves.
 */
namespace PlatformTools.Core
{
    public enum Privilege
    {
        Multiplayer,
        Communications
    }
}
