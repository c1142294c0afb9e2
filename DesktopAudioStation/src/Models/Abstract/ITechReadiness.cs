/*
 * Contract for a device readiness record whose system and creation times are held as strings, not
 * DateTime.
 */
namespace DesktopAudioStation.Models.Abstract
{
    public interface ITechReadiness
    {
        int ID { get; set; }

        string DeviceID { get; set; }

        string DeviceName { get; set; }

        string Repository { get; set; }

        string SystemDateTime { get; set; }

        string CreateDateTime { get; set; }
    }
}
