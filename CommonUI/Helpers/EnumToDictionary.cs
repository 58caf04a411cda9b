/*
 * Builds dictionaries from enum types that map each value to its Description attribute text or,
 * failing that, its member name. The first two methods skip negative values; the filtered one
 * instead drops the values given in exclude.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace CommonUI.Helpers
{
  public static class EnumToDictionary
  {
    public static Dictionary<UInt32, string> Convert(Type t)
    {
      if (t == null)
      {
        throw new ArgumentNullException("t");
      }
      var dict = new Dictionary<UInt32, string>();

      var names = Enum.GetNames(t);
      foreach (var name in names)
      {
        var fieldInfo = t.GetField(name);
        // Convert.ToInt32 accepts any underlying integer type whose values fit in int, and
        // negative values are skipped because the key is UInt32. Example: enum { A = 0,
        // [Description("Bee")] B = 1, C = -1 } gives {0: "A", 1: "Bee"}.
        var v = System.Convert.ToInt32(Enum.Parse(t, name), new CultureInfo("en-US"));
         if (v < 0)
        {
          continue;
        }
        var attrib = (System.ComponentModel.DescriptionAttribute)fieldInfo.GetCustomAttribute(typeof(System.ComponentModel.DescriptionAttribute));

        if (attrib != null && !string.IsNullOrWhiteSpace(attrib.Description))
        {
          // Two members with the same value make Add throw ArgumentException.
          dict.Add((UInt32)v, attrib.Description);
        }
        else
        {
          dict.Add((UInt32)v, name);
        }
      }
      return dict;
    }

    public static Dictionary<int, string> ConvertToDictWithIntKey(Type t)
    {
      if (t == null)
      {
        throw new ArgumentNullException("t");
      }
      var dict = new Dictionary<int, string>();

      var names = Enum.GetNames(t);
      foreach (var name in names)
      {
        var fieldInfo = t.GetField(name);
        // Unboxing with (int) works only for enums whose underlying type is int; others throw
        // InvalidCastException.
        var v = (int)Enum.Parse(t, name);
        if (v < 0)
        {
          continue;
        }
        var attrib = (System.ComponentModel.DescriptionAttribute)fieldInfo.GetCustomAttribute(typeof(System.ComponentModel.DescriptionAttribute));
        if (attrib != null && !string.IsNullOrWhiteSpace(attrib.Description))
        {
          dict.Add(v, attrib.Description);
        }
        else
        {
          dict.Add(v, name);
        }
      }
      return dict;
    }
    public static Dictionary<int, string> FilteredConvertToDictWithIntKey(Type enumType, Enum[] exclude)
    {
      if (enumType == null)
      {
        throw new ArgumentNullException(nameof(enumType));
      }
      if (exclude == null)
      {
        throw new ArgumentNullException(nameof(exclude));
      }
      var dict = new Dictionary<int, string>();

      var names = Enum.GetValues(enumType);
      foreach (var name in names)
      {
        bool skip = false;
        foreach (var excludeEnum in exclude)
        {
          // Equals on the boxed values matches only an excluded entry of the same enum type and
          // value.
          if (name.Equals(excludeEnum))
          {
            skip = true;
            break;
          }
        }
        if (skip)
        {
          continue;
        }

        string value = name.ToString();
        var fieldInfo = enumType.GetField(value);
        int index = (int)name;

        object[] attribs = fieldInfo.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
        // Unlike the other two methods, a Description that is present but blank still replaces the
        // name.
        if (attribs != null && attribs.Length > 0)
        {
          value = ((System.ComponentModel.DescriptionAttribute)attribs[0]).Description;
        }
        dict.Add(index, value);
      }
      return dict;
    }
  }
}
