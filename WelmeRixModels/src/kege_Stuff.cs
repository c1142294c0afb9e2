/*
 * Entity Framework entity for one exam material item, keyed by StuffID, with exam, subject, hash
 * and replication fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models {
	public class kege_Stuff {
		public int Region {
			get;
			set;
		}
		
		public int ExamGlobalID {
			get;
			set;
		}
		
		[Required]
		[StringLength(100)]
		public string ExamDate {
			get;
			set;
		}
		
		public int SubjectCode {
			get;
			set;
		}
		
		[Required]
		[StringLength(15)]
		public string Stuff {
			get;
			set;
		}
		
		/// <summary>
		/// Forty characters fit a SHA-1 digest written as hex: 20 bytes at two characters each.
		/// </summary>
		[Required]
		[StringLength(40)]
		public string SHA1 {
			get;
			set;
		}
		
		public int ReplicationCondition {
			get;
			set;
		}
		
		[Key]
		public Guid StuffID {
			get;
			set;
		}
		
		/// <summary>
		/// The three same-typed collections are distinct relationships, each listing the
		/// kege_AuditoriumStuff rows linked through a different reference.
		/// </summary>
		public virtual ICollection<kege_AuditoriumStuff> kege_AuditoriumStuff {
			get;
			set;
		}
		
		public virtual ICollection<kege_AuditoriumStuff> kege_AuditoriumStuff1 {
			get;
			set;
		}
		
		public virtual ICollection<kege_AuditoriumStuff> kege_AuditoriumStuff2 {
			get;
			set;
		}
	}
}
