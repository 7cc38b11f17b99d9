/*
 * Caches privilege states and per-target permission states, each valid for a number of seconds
 * fixed at construction. The two Get methods answer granted or allowed outright for anything the
 * subclass cannot handle. Otherwise they call the subclass's Check method when the entry is
 * missing or stale, then read the cache. Subclasses store results through OnPrivilegeResolved,
 * UpdatePrivilege and UpdatePermission, and only privilege updates raise OnPrivilegeUpdated.
 */
using System;
using System.Collections.Generic;

namespace PlatformTools.Core
{
    public abstract class AccessManager : IAccessManager
    {
        /// <summary>
        /// Maximum age in seconds of a cached entry; an entry exactly this old still counts as
        /// fresh, because the age test is strictly greater-than.
        /// </summary>
        readonly float _keepPrivilegeStateValidInSeconds;
        readonly float _keepPermissionStateValidInSeconds;
        readonly Dictionary<Privilege, PrivilegeState> _privilegeStates = new Dictionary<Privilege, PrivilegeState>();
        /// <summary>
        /// Keyed by the full tuple, so the same permission toward two target ids or user types is
        /// cached and checked separately.
        /// </summary>
        readonly Dictionary<(Permission, string, UserType), PermissionState> _permissionStates = new Dictionary<(Permission, string, UserType), PermissionState>();

        public event Action<PrivilegeState> OnPrivilegeUpdated;

        protected AccessManager(float keepPrivilegeStateValidInSeconds, float keepPermissionStateValidInSeconds)
        {
            _keepPrivilegeStateValidInSeconds = keepPrivilegeStateValidInSeconds;
            _keepPermissionStateValidInSeconds = keepPermissionStateValidInSeconds;
        }

        public PrivilegeState GetPrivilegeState(Privilege privilege)
        {
            if (!CanHandlePrivilege(privilege))
            {
                // Built on the spot and not cached: granted, result code 0, stamped now.
                return new PrivilegeState(privilege, true, 0);
            }

            // With a 60-second window, an entry stored 61 seconds ago triggers CheckPrivilege, and
            // one stored 30 seconds ago is returned as is.
            if (!_privilegeStates.TryGetValue(privilege, out var state) || (DateTime.UtcNow - state.Time).TotalSeconds > _keepPrivilegeStateValidInSeconds)
            {
                CheckPrivilege(privilege);
            }
            // Read after the check, so a result the check stores synchronously is returned; if
            // nothing has been stored yet this gives null, or the stale entry if one existed.
            return _privilegeStates.GetValueOrDefault(privilege);
        }

        public PermissionState GetPermissionState(Permission permission, string targetUserId, UserType targetUserType)
        {
            if (!CanHandlePermission(permission))
            {
                return new PermissionState(permission, targetUserId, targetUserType, true);
            }

            var key = (permission, targetUserId, targetUserType);
            if (!_permissionStates.TryGetValue(key, out var state) || (DateTime.UtcNow - state.Time).TotalSeconds > _keepPermissionStateValidInSeconds)
            {
                CheckPermission(permission, targetUserId, targetUserType);
            }
            return _permissionStates.GetValueOrDefault(key);
        }

        public abstract void ResolvePrivilege(Privilege privilege);

        protected void OnPrivilegeResolved(Privilege privilege, bool granted, int resultCode)
        {
            UpdatePrivilege(privilege, new PrivilegeState(privilege, granted, resultCode));
        }

        protected void UpdatePrivilege(Privilege privilege, PrivilegeState state)
        {
            _privilegeStates[privilege] = state;
            OnPrivilegeUpdated?.Invoke(state);
        }

        protected void UpdatePermission(PermissionState state)
        {
            // Stores under the key built from the state itself, which matches the key
            // GetPermissionState looks up; no event is raised here.
            _permissionStates[(state.Permission, state.TargetUserId, state.TargetUserType)] = state;
        }

        protected abstract void OnFrameRateUpdate();
        protected abstract void CheckPrivilege(Privilege privilege);
        protected abstract bool CanHandlePrivilege(Privilege privilege);
        protected abstract bool CanHandlePermission(Permission permission);
        protected abstract void CheckPermission(Permission permission, string targetUserId, UserType targetUserType);
    }
}
