/*
 * Keeps an enum as its member name and parses that name back on each read.
 */
using System;
using UnityEngine;

namespace Cyvavio.Assets {
  [Serializable]
  public class SerializableEnum<T> where T : struct, IConvertible {
    [SerializeField]
    private string _EnumValueAsString;
    [SerializeField]
    private T _EnumValue;

    public T Value { 
      get {
        // This throws if the stored name is empty or matches no member.
        return (T)Enum.Parse(typeof(T), _EnumValueAsString);
      }
      set {
        _EnumValueAsString = value.ToString();
      }
    }
  }
}
