using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using PartSrvc.Models.Entities;

using DesktopAudioStation.Helper;
using DesktopAudioStation.Provider;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Controls
{
	public partial class UParticipantLV : UserControl
	{
		public delegate void UControlEvent(ParticipantOfflineIs SelectedParticipant);

		// Дополнительный класс для реализации сортировки в ListView
		private ListViewColumnSorter listViewColumnSorter;
		// Обработчик сортировки в ListView
		private ListViewColumnSort listViewColumnSort;
		// One font for all rows, so refilling the list creates no new fonts.
		private readonly System.Drawing.Font itemFont = new System.Drawing.Font("Arial", 10F);

		/// <summary>
		/// Экзамен, для которого отображается перечень участников
		/// </summary>
		private IExam Exam;
		
		// Хранилище, перечень участников
		private IList<ParticipantDataPackIs> ParticipantDataPacks;

		public UParticipantLV(IExam _Exam)
		{
			InitializeComponent();
			Exam = _Exam;
			Prepare();
		}

		/// <summary>
		/// This event is raised after the selected participant's audio has been loaded and its
		/// availability updated.
		/// </summary>
		public event UControlEvent ParticipantSelect;

		#region Методы

		/// <summary>
		/// Подготовка
		/// </summary>
		private void Prepare()
		{
			//Устанавливаем свойства сортировки
			this.listViewColumnSorter = new ListViewColumnSorter();
			this.listViewParticipant.ListViewItemSorter = this.listViewColumnSorter;

			this.listViewColumnSort = new ListViewColumnSort();

			// Init UI
			this.Dock = DockStyle.Fill;
			// Building the control already reads the repository and may show message boxes.
			UpdateListViewParticipant();
		}

		/// <summary>
		/// Заполнение списка участников
		/// </summary>
		/// <param name="filter">Фильтр для отображения</param>
		private void FillListViewParticipant(string filter)
		{
			listViewParticipant.Items.Clear();

			// If the repository folder is missing, the list is left cleared and nothing else is
			// shown.
			if (!System.IO.Directory.Exists(Exam.TechReadinessPack.Repository))
			{
				System.Windows.Forms.MessageBox.Show("Указанный в технической подготовке экзамена путь до хранилища аудиофайлов не найден.\n\rПройдите повторно техническую подготовку в настройках экзамена.",
					"Информация",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}

			// This message appears only when no participants are loaded at all. A filter that
			// matches nobody just leaves the list empty.
			if (ParticipantDataPacks.Count > 0)
			{
				IEnumerable<ParticipantOfflineIs> parts;
				// A null filter shows everyone. Otherwise rows are kept on a case-insensitive
				// substring match against name parts, document series and number, or class.
				if (filter == null)
					parts = ParticipantDataPacks.SelectMany(dataPack => dataPack.Participants, (dataPack, part) => part);
				else
					parts = ParticipantDataPacks.SelectMany(dataPack => dataPack.Participants, (dataPack, part) => new { dataPack, part })
						.Where(e =>
							e.part.Surname.ToLower().Contains(filter.ToLower()) ||
							e.part.Name.ToLower().Contains(filter.ToLower()) ||
							e.part.Secondname.ToLower().Contains(filter.ToLower()) ||
							e.part.DocumentSeries.ToLower().Contains(filter.ToLower()) ||
							e.part.DocumentNumber.ToLower().Contains(filter.ToLower()) ||
							e.part.Class.ToLower().Contains(filter.ToLower()))
						.Select(e => e.part);

				listViewParticipant.BeginUpdate();

				foreach (var p in parts)
				{
					// Slot 0 stays empty because ReCount fills the row numbers after the list is
					// filled. The other slots must keep this order for the fixed indices used in
					// the selection handler and in ParticipantListened.
					ListViewItem item = new ListViewItem(new string[10]{
						string.Empty,
						string.Format("{0} {1} {2}", p.Surname, p.Name, p.Secondname),
						p.DocumentSeries,
						p.DocumentNumber,
						p.Class,
						p.Reserve,
						p.AuditoryCode,
						string.Format("{0}:{1}:{2}",
							p.AudioDataLength.Hours > 9 ? p.AudioDataLength.Hours.ToString() : "0" + p.AudioDataLength.Hours.ToString(),
							p.AudioDataLength.Minutes > 9 ? p.AudioDataLength.Minutes.ToString() : "0" + p.AudioDataLength.Minutes.ToString(),
							p.AudioDataLength.Seconds > 9 ? p.AudioDataLength.Seconds.ToString() : "0" + p.AudioDataLength.Seconds.ToString()),
							p.FileIsExist ? "Да" : "Отсутствует",
						p.FileIsListened ? "Да" : "Нет"}, 0);
					// The row's Tag holds the participant instance. Selection and
					// ParticipantListened locate rows through this reference.
					item.Tag = p;
					item.Font = itemFont;
					item.BackColor = p.FileIsExist ? System.Drawing.Color.Honeydew : System.Drawing.Color.LavenderBlush;

					listViewParticipant.Items.Add(item);
				}

				listViewParticipant.EndUpdate();

				//Пересчитываем нумерацию после заполнения ListView
				listViewColumnSort.ReCount(listViewParticipant);
			}
			else
				System.Windows.Forms.MessageBox.Show("На данный момент в хранилище отсутствуют аудиофайлы участников для выбранного экзамена",
					"Информация",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Обновление информации по перечню участников
		/// </summary>
		private void UpdateListViewParticipant()
		{
			//Обновление пакетов с данными по участникам из хранилища для указанного экзамена
			ParticipantDataPacks = ParticipantDataPackProvider.GetParticipantDataPack(Exam);

			//Обновление перечня участников, заполняем тот список, которому не задан фильтр
			FillListViewParticipant(null);
		}

		/// <summary>
		/// Фильтрация перечня участников
		/// </summary>
		/// <param name="filter">Фильтр для отображения</param>
		private void FilteringListViewParticipant(string filter)
		{
			FillListViewParticipant(filter);
		}

		/// <summary>
		/// Метод, используемый для принудительной предварительной загрузки содержимого контрола, внешним кодом
		/// </summary>
		public void UpdateParticipants()
		{
			UpdateListViewParticipant();
		}

		#region Методы обработки событий

		//Обработчик события сортировки в ListView
		private void listViewParticipant_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			listViewColumnSort.Sort(sender, e);
		}

		/// <summary>
		/// Обработчик события выбора в списке
		/// </summary>
		private void listViewParticipant_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			//Если пункт выбран
			if (e.IsSelected)
			{
				//Очищаем предыдущие подготовленные аудиоданные
				ClearBuffers();

				//Получаем пакет с выбранным участником
				ParticipantOfflineIs SelectedParticipant = e.Item.Tag as ParticipantOfflineIs;
				ParticipantDataPackIs Pack = GetFirstPackFromCollection(SelectedParticipant);

				ParticipantOfflineIs loadedParticipant = null;
				try
				{
					// Any load failure is logged and shown, after which loadedParticipant stays null
					// and the participant is marked absent below.
					loadedParticipant = ParticipantOfflineProvider.GetParticipantOfflineFromFile(ParticipantOfflineProvider.GetParticipantOfflinePath(Pack, SelectedParticipant));
				}
				catch (Exception ex)
				{
					GlobalLog.WriteLog(ex.ToString());
					System.Windows.Forms.MessageBox.Show(string.Format("Не возможно загрузить указанный аудиофайл.\r\n{0}", ex.Message),
						"Ошибка",
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
				}

				//Проверяем доступность аудиофайла выбранного участника
				if (loadedParticipant != null)
				{
					// A file counts as this participant's recording only if both GUID and
					// ExportTime match. Otherwise the row is marked absent even though a file was
					// read.
					if (SelectedParticipant.GUID == loadedParticipant.GUID && SelectedParticipant.ExportTime == loadedParticipant.ExportTime)
					{
						SelectedParticipant.AudioData = loadedParticipant.AudioData;
						SelectedParticipant.FileIsExist = true;
					}
					else
						SelectedParticipant.FileIsExist = false;
				}
				else
					SelectedParticipant.FileIsExist = false;

				// Sub-item indices follow the Columns collection order, not the display order, so
				// they stay valid when the user drags columns. Index 8 is the file-availability
				// column and index 9 is the "Прослушан?" column.
				e.Item.SubItems[8].Text = SelectedParticipant.FileIsExist ? "Да" : "Отсутствует";
				e.Item.BackColor = SelectedParticipant.FileIsExist ? System.Drawing.Color.Honeydew : System.Drawing.Color.LavenderBlush;

				//Синхронизация перехват события
				ExecuteParticipantSelect(SelectedParticipant);
			}
		}
		#endregion

		/// <summary>
		/// Получить родительский пакет для указанного участника
		/// </summary>
		public ParticipantDataPackIs GetFirstPackFromCollection(ParticipantOfflineIs Part)
		{
			// First throws if Part is not in any pack.
			return ParticipantDataPacks
				.SelectMany(pack => pack.Participants, (pack, part) => new { pack, part })
					.Where(e => e.part == Part)
						.Select(e => e.pack)
							.First();
		}

		public ParticipantOfflineIs GetFirstPartFromCollection(ParticipantOfflineIs Part)
		{
			return ParticipantDataPacks
				.SelectMany(dataPack => dataPack.Participants, (dataPack, part) => new { dataPack, part })
					.Where(e => e.part == Part)
						.Select(e => e.part)
							.First();
		}

		/// <summary>
		/// Очистка аудиоданных
		/// </summary>
		private void ClearBuffers()
		{
			IEnumerable<ParticipantOfflineIs> parts = ParticipantDataPacks.SelectMany(pack => pack.Participants, (pack, part) => new { pack, part })
				.Where(e => e.part.AudioData != null)
					.Select(e => e.part);

			foreach (var p in parts)
			{
				p.AudioData = null;
			}
		}

		private void ExecuteParticipantSelect(ParticipantOfflineIs SelectedParticipant)
		{
			//Синхронизация перехват события
			if (ParticipantSelect != null)
				ParticipantSelect(SelectedParticipant);
		}
		#endregion

		public void Filtering(string filter)
		{
			FilteringListViewParticipant(filter);
		}

		public DesktopAudioStation.Models.Entities.VoiceInfo GetInfoFromListView()
		{
			// These counts cover every loaded participant and ignore the current filter.
			var info = new Models.Entities.VoiceInfo()
			{
				ParticipantsCount = ParticipantDataPacks.SelectMany(x => x.Participants).Count(),
				AudiofilesCount = ParticipantDataPacks.SelectMany(x => x.Participants).Where(x => x.FileIsExist).Count(),
				ListeningAudiofilesCount = ParticipantDataPacks.SelectMany(x => x.Participants).Where(x => x.FileIsListened).Count()
			};

			return info;
		}

		/// <summary>
		/// Установить значение "Прослушан?" для указанного участника
		/// </summary>
		/// <param name="participantListened"></param>
		public void ParticipantListened(ParticipantOfflineIs participantListened)
		{
			// The flag is set on the stored participant even when its row is hidden by the current
			// filter. In that case no row text is updated.
			ParticipantOfflineIs poChanged = GetFirstPartFromCollection(participantListened);
			poChanged.FileIsListened = true;

			foreach (ListViewItem item in listViewParticipant.Items)
			{
				// Only the first row holding this instance is updated.
				if (item.Tag as ParticipantOfflineIs == participantListened)
				{
					item.SubItems[9].Text = participantListened.FileIsListened ? "Да" : "Нет";
					break;
				}
			}
		}
	}
}
