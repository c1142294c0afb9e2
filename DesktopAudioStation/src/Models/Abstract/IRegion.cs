/*
 * Contract for a region as a settable code and name pair.
 */
namespace DesktopAudioStation.Models.Abstract
{
    public interface IRegion
    {
        int RegionCode { get; set; }

        string RegionName { get; set; }
    }
}
