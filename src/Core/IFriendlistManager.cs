/*
 * Declares a callback-based friend list query, removal of a list callback, and a friendship check.
 */
using System;
using System.Collections.Generic;

namespace PlatformTools.Core
{
    public interface IFriendlistManager
    {
        void GetFriendsList(Action<List<Profile>> callback);
        void UnregisterCallback(Action<List<Profile>> callback);
        bool IsFriendWith(string userId);
    }
}
