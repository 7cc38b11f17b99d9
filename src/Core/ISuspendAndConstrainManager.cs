/*
 * Declares events for constrained mode, suspend, forced quit with a list of types, and resume,
 * plus registration of suspender types.
 */
using System;
using System.Collections.Generic;

namespace PlatformTools.Core
{
    public interface ISuspendAndConstrainManager
    {
        event Action<bool> OnConstrainedModeActivated;
        event Action OnSuspendEvent;
        event Action<List<Type>> OnSuspendForceQuit;
        event Action OnResumeEvent;

        void Register(Type suspenderType);
        void Unregister(Type suspenderType);
    }
}
