using System.Windows.Forms;

namespace iDimensionDesktopWedge
{
    public enum TaskbarPosition
    {
        Unknown = -1,
        Left,
        Top,
        Right,
        Bottom
    }

    /// <summary>
    /// Where the taskbar sits on the primary screen: the side where the working area leaves
    /// room for it.
    /// </summary>
    public sealed class Taskbar
    {
        public Screen TBScreen { get; private set; }
        public TaskbarPosition Position { get; private set; }

        public Taskbar()
        {
            TBScreen = Screen.PrimaryScreen;
            var bounds = TBScreen.Bounds;
            var workingArea = TBScreen.WorkingArea;

            if (workingArea.Bottom < bounds.Bottom)
                Position = TaskbarPosition.Bottom;
            else if (workingArea.Top > bounds.Top)
                Position = TaskbarPosition.Top;
            else if (workingArea.Left > bounds.Left)
                Position = TaskbarPosition.Left;
            else if (workingArea.Right < bounds.Right)
                Position = TaskbarPosition.Right;
            else
                Position = TaskbarPosition.Unknown;
        }
    }
}
