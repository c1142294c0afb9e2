/*
 * Records a completed technical readiness. Repository is the folder participant packs are read
 * from, and CreateDateTime is shown as text in the exam list.
 */
using System;
using System.Collections.Generic;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Models.Entities
{
	public class TechReadiness : ITechReadiness
	{
		public int ID { get; set; }

		public string DeviceID { get; set; }

		public string DeviceName { get; set; }

		public string Repository { get; set; }

		public string SystemDateTime { get; set; }

		public string CreateDateTime { get; set; }
	}
}
