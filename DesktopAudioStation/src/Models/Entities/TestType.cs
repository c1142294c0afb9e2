/*
 * Holds a test type code and name. ToString returns only the name, which is what lists display.
 */
using System;
using System.Collections.Generic;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Models.Entities
{
	public class TestType : ITestType
	{
		public int TestTypeCode { get; set; }

		public string TestTypeName { get; set; }

		public override string ToString()
		{
			return TestTypeName;
		}
	}
}
