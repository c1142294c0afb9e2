/*
 * User contract with a numeric ID, a password string and a replaceable list of IRole entries.
 */
namespace DesktopAudioStation.Models.Abstract
{
    using System.Collections.Generic;

    public interface IUser
    {
        int UserID { get; set; }

        string UserPassword { get; set; }

        IList<IRole> Roles { get; set; }
    }
}
