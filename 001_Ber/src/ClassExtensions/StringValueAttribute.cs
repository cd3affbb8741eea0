/*
 * An attribute that carries one string, set through its constructor and read back through Value.
 */
using System;

namespace ClassExtensions
{
  public class StringValueAttribute : System.Attribute
  {
    private string _value;

    public StringValueAttribute(string value)
    {
      _value = value;
    }

    public string Value
    {
      get { return _value; }
    }
  }
}
