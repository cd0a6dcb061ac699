using System;

namespace Nordetro.PROLandscape.ExtensibleDialogs
{
    /// <summary>
    /// The file that an open dialog's selection moved to.
    /// </summary>
    public class OpenDialogSelectionChangedEventArgs : EventArgs
    {
        public OpenDialogSelectionChangedEventArgs(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
