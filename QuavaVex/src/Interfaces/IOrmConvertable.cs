using System.Collections.Generic;
using System.Data;
using QuavaVex.Helpers;
using QuavaVex.Digest.Enumerators;


namespace QuavaVex.Interfaces
{
    /// <summary>
    /// An object oriented mapping interface.
    /// </summary>
    public interface IOrmConvertable
    {
        /// <summary>
        /// Состояние объекта сравнения.
        /// </summary>
        ItemState State { get; set; }

        /// <summary>
        /// В зависимости от представления: хэшированный индекс на уровне объектов не базы данных,
        /// ключ или даже значение в контексте атрибут-значение, когда сравнивается не объект как
        /// множество значений атрибутов, а значение конкретного атрибута.
        /// </summary>
        object ObjectID { get; set; }

        /// <summary>
        /// Primary key on a database side.
        /// </summary>
        object MergeCondition { get; }

        /// <summary>
        /// Обновляемые поля.
        /// </summary>
        List<string> UpdateableFields { get; }

        /// <summary>
        /// Maps a data row to a comparison item.
        /// </summary>
        /// <param name="dataset">An extenal dataset.</param>
        /// <param name="table">An extenal table.</param>
        /// <param name="row">A row with data.</param>
        /// <param name="sender">An initiator object.</param>
        /// <param name="e">An execustion status object.</param>
        /// <param name="error">An out error if it occurs.</param>
        /// <returns>Берёт на вход ссылку на записываемую строку и заполняет её полями.</returns>
        bool FromDataRow(DataSet dataset, DataTable table, DataRow row, object sender, ProgressEventArgs e, out string error);

        /// <summary>
        /// Maps a comparison item to a data row.
        /// </summary>
        /// <param name="table">An extenal table.</param>
        /// <param name="row">A row in a data table.</param>
        /// <param name="error">An out error if it occurs.</param>
        /// <param name="dont_search">Do no search an existed row.</param>
        /// <param name="dont_add">Do no add a new row if a source row has not been found.</param>
        /// <returns>Возвращает ссылку на записываемую строку из одноимённой таблицы (если dont_add = false).</returns>
        bool ToDataRow(DataTable table, ref DataRow row, out string error, bool dont_search, bool dont_add);
    }
}
