/*
 * Exercises DevManager through the stub GameObject path: startup config, sign-in and sign-out
 * events, profile and friend-list callbacks, and privilege and permission answers. Each test
 * starts its own component.
 */
using System.Collections.Generic;
using PlatformTools.Core;
using PlatformTools.Platform.Dev;
using UnityEngine;
using Xunit;

namespace PlatformTools.Tests
{
    public class DevManagerTests
    {
        /// <summary>
        /// AddComponent in the stub constructs the manager and invokes its Awake by reflection, so
        /// setup has run before this returns.
        /// </summary>
        static DevManager StartPlatform()
        {
            return new GameObject("DevManager").AddComponent<DevManager>();
        }

        [Fact]
        public void StartLoadsTheConfigAsset()
        {
            var manager = StartPlatform();

            Assert.Equal(60, manager.Config.KeepPrivilegeStateValidInSeconds);
            Assert.Equal(60, manager.Config.KeepPermissionStateValidInSeconds);
        }

        [Fact]
        public void SignInRaisesInitializedOncePerCallAndSignOutLogsTheUserOut()
        {
            var manager = StartPlatform();
            var initialized = 0;
            var signedOut = 0;
            manager.OnPlatformInitialized += () => initialized++;
            manager.UserManager.OnSignedOut += () => signedOut++;

            // Signing out before any sign-in still raises OnSignedOut, which is why the later
            // count is 2: one here and one after the two sign-ins.
            manager.SignOut();
            manager.SignIn();
            // Each SignIn raises OnPlatformInitialized again, even when already signed in, which
            // gives the count of 2.
            manager.SignIn();

            Assert.Equal(2, initialized);
            Assert.True(manager.UserManager.SignedIn);
            Assert.Equal("dev_user", manager.UserManager.User.Name);
            Assert.Equal("1", manager.UserManager.User.Id);
            Assert.True(manager.UserManager.User.LoggedIn);

            manager.SignOut();

            Assert.Equal(2, signedOut);
            Assert.False(manager.UserManager.SignedIn);
            // SignOut keeps the User object but sets its LoggedIn flag to false.
            Assert.False(manager.UserManager.User.LoggedIn);
        }

        [Fact]
        public void GetProfileAnswersWithTheAskedIdAndEmptyFields()
        {
            var manager = StartPlatform();
            var profiles = new Dictionary<string, Profile>();

            // The callbacks are checked right after, so GetProfile must answer synchronously with
            // the id it was asked for.
            manager.ProfileManager.GetProfile("7", (id, profile) => profiles[id] = profile);
            manager.ProfileManager.GetProfile("8", (id, profile) => profiles[id] = profile);

            Assert.Equal(new[] { "7", "8" }, profiles.Keys);
            foreach (var (id, profile) in profiles)
            {
                Assert.Equal(id, profile.UserId);
                Assert.Equal(new[] { "", "", "", "", "" }, new[] { profile.Name, profile.DisplayName, profile.RealName, profile.AvatarUrl, profile.Presence });
            }
        }

        [Fact]
        public void FriendListIsEmpty()
        {
            var manager = StartPlatform();
            List<Profile> friends = null;

            manager.FriendlistManager.GetFriendsList(list => friends = list);

            // Expects an empty list, not null, handed over synchronously.
            Assert.Empty(friends);
            Assert.False(manager.FriendlistManager.IsFriendWith("7"));
        }

        [Fact]
        public void ResolvePrivilegeRaisesOneGrantedUpdate()
        {
            var manager = StartPlatform();
            var updates = new List<PrivilegeState>();
            manager.AccessManager.OnPrivilegeUpdated += updates.Add;

            manager.AccessManager.ResolvePrivilege(Privilege.Multiplayer);

            // Assert.Single fails if ResolvePrivilege raises no update or more than one.
            var update = Assert.Single(updates);
            Assert.Equal(Privilege.Multiplayer, update.Privilege);
            Assert.True(update.Granted);
            Assert.Equal(0, update.ResultCode);
        }

        [Fact]
        public void PrivilegeIsGrantedAndPermissionAllowed()
        {
            var manager = StartPlatform();

            // Whichever branch of AccessManager answers, the state must echo the requested
            // permission, target id and type with Allowed true.
            var permission = manager.AccessManager.GetPermissionState(Permission.PlayMultiplayer, "7", UserType.CrossPlatformUser);

            Assert.True(manager.AccessManager.GetPrivilegeState(Privilege.Communications).Granted);
            Assert.True(permission.Allowed);
            Assert.Equal(Permission.PlayMultiplayer, permission.Permission);
            Assert.Equal("7", permission.TargetUserId);
            Assert.Equal(UserType.CrossPlatformUser, permission.TargetUserType);
        }
    }
}
