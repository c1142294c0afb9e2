/*
 * Declares the callback signature for folder-change events that carry FolderChangedEventArgs.
 */
namespace QuavaVex.Files
{
    public delegate void FolderChangedEventHandler(object sender, FolderChangedEventArgs e);
}
