/*
 * Dev suspend and constrain service whose four events are never raised. Registering and
 * unregistering suspender types are no-ops, so no type is tracked or force-quit.
 */
using System;
using System.Collections.Generic;
using PlatformTools.Core;

namespace PlatformTools.Platform.Dev
{
    public class DevSuspendAndConstrainManager: ISuspendAndConstrainManager
    {
        public event Action<bool> OnConstrainedModeActivated;
        public event Action OnSuspendEvent;
        public event Action<List<Type>> OnSuspendForceQuit;
        public event Action OnResumeEvent;

        public void Register(Type suspenderType)
        {
        }

        public void Unregister(Type suspenderType)
        {
        }
    }
}
