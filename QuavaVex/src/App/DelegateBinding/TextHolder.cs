/*
 * Wraps one mutable string, set by the constructor and read or replaced through Value.
 */
namespace App.DelegateBinding {
  class TextHolder {
    string text;
    public string Value{
      get => text;set=>text=value;
    }

    public TextHolder(string text) {
      this.text = text;
    }
}
}
