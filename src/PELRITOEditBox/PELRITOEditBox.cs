namespace WelveVo.VelteRex.PELRITOEditBox
{
    using System;

    /// <summary>
    /// Delegate for edit event to occur
    /// </summary>
    public delegate void EditComplete(object sender, EditEventArgs editArgs);

    /// <summary>
    /// Carries the text the edit ended with
    /// </summary>
    public class EditEventArgs : EventArgs
    {
        public EditEventArgs(string editText)
        {
            EditText = editText;
        }

        public string EditText { get; }
    }
}
