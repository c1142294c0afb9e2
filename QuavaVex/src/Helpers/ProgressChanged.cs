/*
 * Declares the callback signature for progress events that carry ProgressEventArgs.
 */
namespace QuavaVex.Helpers
{
    public delegate void ProgressChanged(object sender, ProgressEventArgs e);
}
