namespace QuavaVex.SystemManagement.Win32
{
    /// <summary>
    /// Operating system wrapper that Information caches; it holds nothing yet.
    /// </summary>
    public class OperatingSystem
    {
    }
}
