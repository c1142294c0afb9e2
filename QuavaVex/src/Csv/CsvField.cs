/*
 * Attribute carrying a CSV column's order, name, type and format in virtual properties that
 * subclasses may override; without AttributeUsage it may be applied to any target.
 */
namespace QuavaVex.Csv {
  using System;

  public class CsvField : Attribute {
    /// <summary>
    /// Order reads -1 until it is set.
    /// </summary>
    int order = -1;
    string name;
    string format;
    Type type;

    public virtual int Order {
      get { return order; }
      set { order = value; }
    }

    public virtual string Name {
      get { return name; }
      set { name = value; }
    }

    public virtual Type Type {
      get { return type; }
      set { type = value; }
    }

    public virtual string Format {
      get { return format; }
      set { format = value; }
    }
  }
}
