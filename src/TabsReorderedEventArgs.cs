namespace WelveVo.VelteRex
{
    using System;

    /// <summary>
    /// Where a reordered tab was and where it is now.
    /// </summary>
    public class TabsReorderedEventArgs : EventArgs
    {
        public TabsReorderedEventArgs(int oldTabIndex, int newTabIndex)
        {
            OldTabIndex = oldTabIndex;
            NewTabIndex = newTabIndex;
        }

        public int OldTabIndex { get; }

        public int NewTabIndex { get; }
    }
}
