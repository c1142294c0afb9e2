/*
 * Holds one exam row as read from the database. TechReadinessPack stays null until technical
 * readiness is done.
 */
using System;
using System.Collections.Generic;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Models.Entities
{
	public class Exam : IExam
	{
		public int ID { get; set; }

		public Guid PackageID { get; set; }

		public int TestTypeCode { get; set; }

		public string TestTypeName { get; set; }

		public int RegionCode { get; set; }

		public string RegionName { get; set; }

		public int GovermentCode { get; set; }

		public int StationCode { get; set; }

		public int SubjectCode { get; set; }

		public string SubjectName { get; set; }

		public DateTime ExamDate { get; set; }

		public string TechReadiness { get; set; }

		/// <summary>
		/// Null means technical readiness has not been passed. Main blocks listening in that case,
		/// and ParticipantDataPackProvider returns no packs.
		/// </summary>
		public ITechReadiness TechReadinessPack { get; set; }
	}
}
