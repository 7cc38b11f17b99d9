/*
 * Asset holding the validity windows, in seconds, for cached privilege and permission states.
 */
using UnityEngine;

namespace PlatformTools.Core
{
    public class PlatformConfig : ScriptableObject
    {
        public float KeepPrivilegeStateValidInSeconds;
        public float KeepPermissionStateValidInSeconds;
    }
}
