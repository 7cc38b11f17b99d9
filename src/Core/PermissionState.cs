/*
 * Immutable answer on whether one permission is allowed toward a target user id and type, stamped
 * with UtcNow at creation; AccessManager compares that stamp with its validity window to decide
 * when to check again.
 */
using System;

namespace PlatformTools.Core
{
    public class PermissionState
    {
        public Permission Permission { get; }
        public string TargetUserId { get; }
        public UserType TargetUserType { get; }
        public bool Allowed { get; }
        public DateTime Time { get; } = DateTime.UtcNow;

        public PermissionState(Permission permission, string targetUserId, UserType targetUserType, bool allowed)
        {
            Permission = permission;
            TargetUserId = targetUserId;
            TargetUserType = targetUserType;
            Allowed = allowed;
        }
    }
}
