/*
 * Declares the signed-in state, the current User and sign-in and sign-out events.
 */
using System;

namespace PlatformTools.Core
{
    public interface IUserManager
    {
        event Action OnSignedIn;
        event Action OnSignedOut;
        bool SignedIn { get; }
        User User { get; }
    }
}
