/*
 * Holds a region code and name. ToString pads the code to two digits, so code 7 prints as "07 - "
 * followed by the name.
 */
using System;
using System.Collections.Generic;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Models.Entities
{
	public class Region : IRegion
	{
		public int RegionCode { get; set; }

		public string RegionName { get; set; }

		public override string ToString()
		{
			return string.Format("{0:00} - {1}", RegionCode, RegionName);
		}
	}
}
