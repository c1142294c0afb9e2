using System.Windows.Forms;

namespace DesktopAudioStation.Helper
{
	/// <summary>
	/// Обработчик сортировки ListView по щелчку на заголовке столбца
	/// </summary>
	public class ListViewColumnSort
	{
		/// <summary>
		/// Щелчок по тому же столбцу меняет порядок на обратный, по другому - сортирует его по возрастанию;
		/// после сортировки строки нумеруются заново
		/// </summary>
		public void Sort(object sender, ColumnClickEventArgs e)
		{
			ListView listView = (ListView)sender;
			ListViewColumnSorter sorter = (ListViewColumnSorter)listView.ListViewItemSorter;

			if (e.Column == sorter.SortColumn && sorter.Order == SortOrder.Ascending)
				sorter.Order = SortOrder.Descending;
			else
			{
				sorter.SortColumn = e.Column;
				sorter.Order = SortOrder.Ascending;
			}

			listView.Sort();
			ReCount(listView);
		}

		/// <summary>
		/// Пронумеровать строки в столбце 0 начиная с 1
		/// </summary>
		public void ReCount(ListView listView)
		{
			for (int i = 0; i < listView.Items.Count; i++)
				listView.Items[i].SubItems[0].Text = (i + 1).ToString();
		}
	}
}
