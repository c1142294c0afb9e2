/*
 * Contract for a test type as a settable code and name.
 */
namespace DesktopAudioStation.Models.Abstract
{
    public interface ITestType
    {
        int TestTypeCode { get; set; }

        string TestTypeName { get; set; }
    }
}
