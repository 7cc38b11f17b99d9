/*
 * Declares privilege and per-target permission lookups, explicit privilege resolution, and
 * notification when a privilege state is stored.
 */
using System;

namespace PlatformTools.Core
{
    public interface IAccessManager
    {
        event Action<PrivilegeState> OnPrivilegeUpdated;

        PrivilegeState GetPrivilegeState(Privilege privilege);
        PermissionState GetPermissionState(Permission permission, string targetUserId, UserType targetUserType);
        void ResolvePrivilege(Privilege privilege);
    }
}
