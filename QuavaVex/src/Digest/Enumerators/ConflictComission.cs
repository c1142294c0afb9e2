/*
 * Two conflict-commission outcomes, accepted or declined, each labelled through DefaultValue.
 */
namespace QuavaVex.Digest.Enumerators
{
	using System.ComponentModel;

	public enum ConflictComission
	{
		[DefaultValue("принято")]
		Accepted = 0,

		[DefaultValue("отклонено КК")]
		Declined = 1
	}
}
