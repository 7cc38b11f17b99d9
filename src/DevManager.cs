/*
 * Dev platform entry point kept as a scene singleton. Awake loads the DevConfig asset from
 * Resources, then builds the stub managers, which read that config while being constructed. SignIn
 * hooks a one-shot handler on the user manager and signs in synchronously, so
 * OnPlatformInitialized fires before SignIn returns. Initialized always reports true.
 */
using UnityEngine;
using PlatformTools.Core;
using PlatformTools.Common;

namespace PlatformTools.Platform.Dev
{
    public class DevManager : SingletonMonoBehaviour<DevManager>, IPlatformManager
    {
        /// <summary>
        /// DevAccessManager's constructor reaches this through Instance.Config during
        /// CreateManagers.
        /// </summary>
        static DevConfig _config = null;
        DevUserManager _userManager = null;
        DevAccessManager _accessManager = null;
        DevProfileManager _profileManager = null;
        DevSuspendAndConstrainManager _suspendAndConstrainManager = null;
        DevFriendlistManager _friendlistManager = null;

        public event System.Action OnPlatformInitialized;
        public bool Initialized { get { return true; }}
        public PlatformConfig Config { get { return _config; } }
        public DevConfig DevConfig { get { return _config; } }
        public IUserManager UserManager { get { return _userManager; } }
        public IProfileManager ProfileManager { get { return _profileManager; } }
        public ISuspendAndConstrainManager SuspendAndConstrainManager { get { return _suspendAndConstrainManager; } }
        public IAccessManager AccessManager { get { return _accessManager; } }
        public IFriendlistManager FriendlistManager { get { return _friendlistManager; } }

        protected void Awake()
        {
            _config = Resources.Load<DevConfig>("DevConfig");

            // Throwing here stops startup, so the access manager is never built against a null
            // Config.
            if (_config == null)
            {
                throw new System.Exception("Missing config for Dev");
            }

            CreateManagers();
        }

        void CreateManagers()
        {
            _userManager = new DevUserManager();
            _profileManager = new DevProfileManager();
            _suspendAndConstrainManager = new DevSuspendAndConstrainManager();
            // This must run after _config is set, because the constructor reads its validity
            // windows from Config.
            _accessManager = new DevAccessManager();
            _friendlistManager = new DevFriendlistManager();
        }

        public void SignIn()
        {
            // Removing the handler before adding it keeps repeated SignIn calls from stacking
            // duplicate handlers.
            _userManager.OnSignedIn -= OnUserSignedIn;
            _userManager.OnSignedIn += OnUserSignedIn;
            _userManager.SignIn();
        }

        void OnUserSignedIn()
        {
            // Unsubscribing means a later sign-in does not raise OnPlatformInitialized again
            // unless SignIn re-hooks it.
            _userManager.OnSignedIn -= OnUserSignedIn;

            OnPlatformInitialized?.Invoke();
        }

        public void SignOut()
        {
            _userManager.SignOut();
        }
    }
}
