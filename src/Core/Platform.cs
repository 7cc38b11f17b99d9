/*
 * Platform identifiers carried by a User; only None is defined.
 */
namespace PlatformTools.Core
{
    public enum Platform
    {
        None
    }
}
