/*
 * Maps rows of table fct.LoadErrs, each recording an error text and the offending line of a load
 * file.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models {
	[Table("fct.LoadErrs")]
	public class LoadErrs {
		public int LoadErrsID {
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, so an error row can be saved with no linked LoadFile.
		/// </summary>
		public int? LoadFileID {
			get;
			set;
		}
		
		public int LineNumber {
			get;
			set;
		}
		
		[StringLength(300)]
		public string LineText {
			get;
			set;
		}
		
		[Required]
		[StringLength(300)]
		public string ErrText {
			get;
			set;
		}
		
		public virtual LoadFile LoadFile {
			get;
			set;
		}
	}
}
