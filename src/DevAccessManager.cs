/*
 * Grants everything on the dev platform. ResolvePrivilege reports success with code 0, and both
 * check methods write a granted state back through the base class's update methods.
 */
using PlatformTools.Core;
using PlatformTools.Common;

namespace PlatformTools.Platform.Dev
{
    public class DevAccessManager: AccessManager
    {
        /// <summary>
        /// Reads both validity windows from the dev singleton's Config, so DevManager must have
        /// loaded its config before this constructor runs.
        /// </summary>
        internal DevAccessManager(): base(SingletonMonoBehaviour<DevManager>.Instance.Config.KeepPrivilegeStateValidInSeconds, SingletonMonoBehaviour<DevManager>.Instance.Config.KeepPermissionStateValidInSeconds)
        {}

        protected override void OnFrameRateUpdate()
        {
        }

        public override void ResolvePrivilege(Privilege privilege)
        {
            OnPrivilegeResolved(privilege, true, 0);
        }

        protected override void CheckPrivilege(Privilege privilege)
        {
            // The state is granted with code 0, the same result ResolvePrivilege reports.
            UpdatePrivilege(privilege, new PrivilegeState(privilege, true, 0));
        }

        protected override bool CanHandlePrivilege(Privilege privilege)
        {
            return false;
        }

        protected override bool CanHandlePermission(Permission permission)
        {
            return false;
        }

        protected override void CheckPermission(Permission permission, string targetUserId, UserType targetUserType)
        {
            UpdatePermission(new PermissionState(permission, targetUserId, targetUserType, true));
        }
    }
}
