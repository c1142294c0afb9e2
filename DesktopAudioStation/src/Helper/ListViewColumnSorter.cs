using System.Collections;
using System.Windows.Forms;

namespace DesktopAudioStation.Helper
{
	/// <summary>
	/// Сравнение строк ListView по тексту выбранного столбца (ListViewItemSorter)
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		private readonly CaseInsensitiveComparer ObjectCompare = new CaseInsensitiveComparer();

		/// <summary>Столбец сортировки</summary>
		public int SortColumn { get; set; }

		/// <summary>Порядок сортировки; None - строки не переставляются</summary>
		public SortOrder Order { get; set; } = SortOrder.None;

		public int Compare(object x, object y)
		{
			if (Order == SortOrder.None) return 0;

			int result = ObjectCompare.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
			return Order == SortOrder.Ascending ? result : -result;
		}
	}
}
