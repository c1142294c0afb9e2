/*
 * Contract for a role as a settable numeric ID and name.
 */
namespace DesktopAudioStation.Models.Abstract
{
    public interface IRole
    {
        int RoleID { get; set; }

        string RoleName { get; set; }
    }
}
