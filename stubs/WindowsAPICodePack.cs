// Stand-in for the Windows API Code Pack (Windows 7 taskbar progress), which no registry here
// serves. The taskbar is the Windows shell's: only the members ImageDivider calls are here.
// RunningOnWin7 tells the truth about the running system, so TaskbarSingleton's guard keeps
// TaskbarManager from being reached anywhere but on Windows 7 or later.
using System;

namespace MS.WindowsAPICodePack.Internal
{
    public static class CoreHelpers
    {
        /// <summary>
        /// Windows NT 6.1 (Windows 7) or later.
        /// </summary>
        public static bool RunningOnWin7
        {
            get
            {
                return Environment.OSVersion.Platform == PlatformID.Win32NT
                    && Environment.OSVersion.Version >= new Version(6, 1);
            }
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress,
        Indeterminate,
        Normal,
        Error,
        Paused,
    }

    /// <summary>
    /// The taskbar button's progress bar. There is no Windows shell here to show it.
    /// </summary>
    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public void SetProgressState(TaskbarProgressBarState state)
        {
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
        }
    }
}
