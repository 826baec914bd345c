/*
 * Maps plain .NET properties to Thrift fields by reflection, so a struct class needs only
 * properties and optional id marks. Fields builds the sorted id-to-property list, and WireType
 * maps a CLR type to a Thrift type. Read and Write walk that list, recursing through ReadValue and
 * WriteValue for lists, maps and nested structs. ThriftStruct hands its TBase calls to the codec,
 * and ThriftResult adds the __isset flags that Read fills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Thrift.Protocol;

namespace Apache.Hadoop.Hive
{
  /// <summary>
  /// The wire id of a struct's field.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class FieldIdAttribute : Attribute
  {
    public FieldIdAttribute(short id)
    {
      ID = id;
    }

    public short ID { get; private set; }
  }

  /// <summary>
  /// Reads and writes a struct from its properties, each marked with its wire id. A result's
  /// properties need no mark where the name tells the id: Success is field 0 and O1 to O4 are
  /// fields 1 to 4.
  /// </summary>
  public static class FieldCodec
  {
    /// <summary>
    /// A FieldId mark wins over the name rule, and any property matching neither is ignored. For
    /// example, O3 maps to id 3 ('3' - '0'), but a property O2 marked FieldId(1) lands at id 1.
    /// </summary>
    private static List<KeyValuePair<short, PropertyInfo>> Fields(object obj)
    {
      List<KeyValuePair<short, PropertyInfo>> fields = new List<KeyValuePair<short, PropertyInfo>>();
      foreach (PropertyInfo p in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
        FieldIdAttribute id = p.GetCustomAttribute<FieldIdAttribute>();
        if (id != null) {
          fields.Add(new KeyValuePair<short, PropertyInfo>(id.ID, p));
        } else if (p.Name == "Success") {
          fields.Add(new KeyValuePair<short, PropertyInfo>(0, p));
        } else if (p.Name.Length == 2 && p.Name[0] == 'O' && p.Name[1] >= '1' && p.Name[1] <= '4') {
          fields.Add(new KeyValuePair<short, PropertyInfo>((short)(p.Name[1] - '0'), p));
        }
      }
      // Sorting by id fixes the order in which Write emits fields, whatever order reflection
      // returns the properties in.
      return fields.OrderBy(f => f.Key).ToList();
    }

    /// <summary>
    /// Any type not listed, such as a nested class, becomes Struct, and ReadValue and WriteValue
    /// then handle the value as a TBase.
    /// </summary>
    private static TType WireType(System.Type type)
    {
      if (type == typeof(string)) return TType.String;
      if (type == typeof(bool)) return TType.Bool;
      if (type == typeof(short)) return TType.I16;
      if (type == typeof(int) || type.IsEnum) return TType.I32;
      if (type == typeof(long)) return TType.I64;
      if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return TType.List;
      if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>)) return TType.Map;
      return TType.Struct;
    }

    /// <summary>
    /// Reads every field until Stop. A known id with the expected wire type fills its property and
    /// is marked in the object's __isset, where it has one; anything else is skipped.
    /// </summary>
    public static void Read(object obj, TProtocol iprot)
    {
      List<KeyValuePair<short, PropertyInfo>> fields = Fields(obj);
      FieldInfo isset = obj.GetType().GetField("__isset");
      // GetValue returns a boxed copy of the Isset struct. Flags are set on that box, which is
      // written back to the object after the loop.
      object flags = isset == null ? null : isset.GetValue(obj);
      iprot.ReadStructBegin();
      while (true) {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) {
          break;
        }
        PropertyInfo p = fields.Where(f => f.Key == field.ID).Select(f => f.Value).FirstOrDefault();
        // A property is filled only when its wire type matches what WireType gives for its CLR
        // type. Any other field is skipped, and the property keeps its value.
        if (p != null && WireType(p.PropertyType) == field.Type) {
          p.SetValue(obj, ReadValue(p.PropertyType, iprot));
          // The flag is chosen by the property's lowercased name, not its id, so O2 marked
          // FieldId(1) sets o2 when field 1 arrives.
          FieldInfo flag = flags == null ? null : flags.GetType().GetField(p.Name.ToLowerInvariant());
          if (flag != null) {
            flag.SetValue(flags, true);
          }
        } else {
          TProtocolUtil.Skip(iprot, field.Type);
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      if (flags != null) {
        // Without this write-back, the flags set on the boxed copy would be lost.
        isset.SetValue(obj, flags);
      }
    }

    private static object ReadValue(System.Type type, TProtocol iprot)
    {
      switch (WireType(type)) {
        case TType.String: return iprot.ReadString();
        case TType.Bool: return iprot.ReadBool();
        case TType.I16: return iprot.ReadI16();
        case TType.I32: return type.IsEnum ? Enum.ToObject(type, iprot.ReadI32()) : iprot.ReadI32();
        case TType.I64: return iprot.ReadI64();
        case TType.List: {
          // Each element is read recursively by the list's generic argument, so lists of structs
          // or of lists also work.
          IList list = (IList)Activator.CreateInstance(type);
          TList tlist = iprot.ReadListBegin();
          for (int i = 0; i < tlist.Count; i++) {
            list.Add(ReadValue(type.GetGenericArguments()[0], iprot));
          }
          iprot.ReadListEnd();
          return list;
        }
        case TType.Map: {
          IDictionary map = (IDictionary)Activator.CreateInstance(type);
          TMap tmap = iprot.ReadMapBegin();
          for (int i = 0; i < tmap.Count; i++) {
            object key = ReadValue(type.GetGenericArguments()[0], iprot);
            // The key is read before its value, matching wire order, and a repeated key keeps the
            // last value read.
            map[key] = ReadValue(type.GetGenericArguments()[1], iprot);
          }
          iprot.ReadMapEnd();
          return map;
        }
        default: {
          TBase struc = (TBase)Activator.CreateInstance(type);
          struc.Read(iprot);
          return struc;
        }
      }
    }

    /// <summary>
    /// Writes the fields in id order; a reference-typed field only when it is set. A result's
    /// Success goes out only when no error is set beside it.
    /// </summary>
    public static void Write(object obj, TProtocol oprot)
    {
      List<KeyValuePair<short, PropertyInfo>> fields = Fields(obj);
      // True when any property other than id 0 holds a value. A value-type property always does,
      // because its boxed value is never null.
      bool failed = fields.Any(f => f.Key != 0 && f.Value.GetValue(obj) != null);
      oprot.WriteStructBegin(new TStruct(obj.GetType().Name));
      foreach (KeyValuePair<short, PropertyInfo> f in fields) {
        object value = f.Value.GetValue(obj);
        // Example: get_database_result with Success and O1 both set writes only O1; with O1 and O2
        // null, it writes Success alone.
        if (value == null || (f.Key == 0 && failed)) {
          continue;
        }
        oprot.WriteFieldBegin(new TField(f.Value.Name, WireType(f.Value.PropertyType), f.Key));
        WriteValue(f.Value.PropertyType, value, oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    private static void WriteValue(System.Type type, object value, TProtocol oprot)
    {
      switch (WireType(type)) {
        case TType.String: oprot.WriteString((string)value); break;
        case TType.Bool: oprot.WriteBool((bool)value); break;
        case TType.I16: oprot.WriteI16((short)value); break;
        case TType.I32: oprot.WriteI32(Convert.ToInt32(value)); break;
        case TType.I64: oprot.WriteI64((long)value); break;
        case TType.List: {
          System.Type elem = type.GetGenericArguments()[0];
          IList list = (IList)value;
          oprot.WriteListBegin(new TList(WireType(elem), list.Count));
          foreach (object item in list) {
            WriteValue(elem, item, oprot);
          }
          oprot.WriteListEnd();
          break;
        }
        case TType.Map: {
          System.Type key = type.GetGenericArguments()[0];
          System.Type val = type.GetGenericArguments()[1];
          IDictionary map = (IDictionary)value;
          // The map header takes both wire types from the dictionary's generic arguments, not from
          // the entries, so an empty map still names them.
          oprot.WriteMapBegin(new TMap(WireType(key), WireType(val), map.Count));
          foreach (DictionaryEntry e in map) {
            WriteValue(key, e.Key, oprot);
            WriteValue(val, e.Value, oprot);
          }
          oprot.WriteMapEnd();
          break;
        }
        // Struct-typed values write themselves through TBase.Write, which for a ThriftStruct leads
        // back into this codec.
        default: ((TBase)value).Write(oprot); break;
      }
    }
  }

  /// <summary>
  /// A struct whose Read and Write go through the field codec.
  /// </summary>
  public abstract class ThriftStruct : TBase
  {
    public void Read(TProtocol iprot)
    {
      FieldCodec.Read(this, iprot);
    }

    public void Write(TProtocol oprot)
    {
      FieldCodec.Write(this, oprot);
    }
  }

  /// <summary>
  /// A method's result: __isset tells which fields the reply carried.
  /// </summary>
  public abstract class ThriftResult : ThriftStruct
  {
    /// <summary>
    /// Read finds this field by the name __isset, so renaming it would stop the flags being filled.
    /// </summary>
    public Isset __isset;

    public struct Isset {
      public bool success;
      public bool o1;
      public bool o2;
      public bool o3;
      public bool o4;
    }
  }
}
