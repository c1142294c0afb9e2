namespace QuavaVex.Attributes {
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Задать порядок выгрузки свойств. Если не задать, то порядок будет таким, какой указан в объявлении класса
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class XmlOrderAttribute : Attribute {
    int position;
    /// <summary>
    /// Readonly, so the list reference can't be replaced. Its contents can still be changed through
    /// the collection methods.
    /// </summary>
    readonly List<int> elements = new List<int>();

    /// <summary>
    /// Позиция элемента в списке
    /// </summary>
    public int Position {
      get { return position; }
      set { position = value; }
    }
    /// <summary>
    /// Произвольное количество целочисленных значений. Для выгрузки список должна поддерживать интерфейс ICollection.
    /// При загрузке можно использовать любой из методов коллекции - Add, AddRange, Insert, InsertRange
    /// </summary>
    public List<int> Elements {
      get { return elements; }
    }
  }//XmlOrderAttribute
}
