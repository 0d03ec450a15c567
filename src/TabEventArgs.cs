namespace WelveVo.VelteRex
{
    using System;

    /// <summary>
    /// Details of a tab notification: the tab it concerns.
    /// </summary>
    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(int tabIndex)
        {
            TabIndex = tabIndex;
        }

        public int TabIndex { get; }
    }
}
