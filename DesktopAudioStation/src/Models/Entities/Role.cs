/*
 * Holds a role record. RoleID is matched against the role constants in Main.
 */
using System;
using System.Collections.Generic;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Models.Entities
{
	public class Role : IRole
	{
		public int RoleID { get; set; }

		public string RoleName { get; set; }
	}
}
