namespace WelveVo.VelteRex.PELRITOEditBox
{
    using System;

    /// <summary>
    /// Delegate for edit event to occur
    /// </summary>
    public delegate void EditComplete(object sender, EditEventArgs editArgs);
}
