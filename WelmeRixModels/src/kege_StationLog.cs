/*
 * Entity Framework entity for one logged user action at a station, recording who acted, what they
 * did, from which workstation and when, with a virtual, lazily loadable link to rbd_Stations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models {
	public class kege_StationLog {
		[Key]
		public Guid LogID {
			get;
			set;
		}
		
		public int REGION {
			get;
			set;
		}
		
		public int ExamGlobalID {
			get;
			set;
		}
		
		public Guid StationID {
			get;
			set;
		}
		
		public Guid AutditoriumID {
			get;
			set;
		}
		
		[Required]
		[StringLength(50)]
		public string UserType {
			get;
			set;
		}
		
		[Required]
		[StringLength(240)]
		public string UserFIO {
			get;
			set;
		}
		
		[Required]
		[StringLength(50)]
		public string Action {
			get;
			set;
		}
		
		[Required]
		[StringLength(16)]
		public string WorkstationIP {
			get;
			set;
		}
		
		[StringLength(240)]
		public string ActionInfo {
			get;
			set;
		}
		
		public DateTime ActionTime {
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, so a log entry may carry no user Guid.
		/// </summary>
		public Guid? UserID {
			get;
			set;
		}
		
		public virtual rbd_Stations rbd_Stations {
			get;
			set;
		}
	}
}
