/*
 * Holds a user record. UserPassword holds the ciphered value that FindUser compares, and Roles
 * decides which buttons are enabled.
 */
using System;
using System.Collections.Generic;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Models.Entities
{
	public class User : IUser
	{
		public int UserID { get; set; }

		public string UserPassword { get; set; }

		public IList<IRole> Roles { get; set; }
	}
}
