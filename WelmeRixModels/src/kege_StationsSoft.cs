/*
 * Entity Framework entity linking a station Guid to a software ID within a region, with a deleted
 * flag and a virtual navigation to kegec_SoftWares.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models {
	public class kege_StationsSoft {
		[Key]
		public Guid StationsSoftID {
			get;
			set;
		}
		
		public int REGION {
			get;
			set;
		}
		
		public Guid StationID {
			get;
			set;
		}
		
		public int SoftWareID {
			get;
			set;
		}
		
		public bool IsDeleted {
			get;
			set;
		}
		
		public virtual kegec_SoftWares kegec_SoftWares {
			get;
			set;
		}
	}
}
