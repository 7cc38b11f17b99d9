/*
 * Dev friend list that always has no friends. Requests get an empty list synchronously,
 * unregistering does nothing, and no user id counts as a friend.
 */
using System.Collections.Generic;
using PlatformTools.Core;

namespace PlatformTools.Platform.Dev
{
    public class DevFriendlistManager : IFriendlistManager
    {
        public void GetFriendsList(System.Action<List<Profile>> callback)
        {
            // A null callback is skipped rather than invoked.
            if (callback != null)
            {
                callback.Invoke(new List<Profile>());
            }
        }

        public void UnregisterCallback(System.Action<List<Profile>> callback)
        {
        }

        public bool IsFriendWith(string userId)
        {
            return false;
        }
    }
}
