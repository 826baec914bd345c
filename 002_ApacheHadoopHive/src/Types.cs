/*
 * Declares the data types the metastore service exchanges: two enums, a set of structs and a
 * family of exceptions. Each struct property carries a FieldId attribute giving its Thrift field
 * number. Structs nest: a Table or Partition holds a StorageDescriptor, which holds FieldSchema
 * columns, a SerDeInfo and Order sort columns. Database, Table and Partition can each carry a
 * PrincipalPrivilegeSet. The exceptions share MetastoreException, which keeps its message in the
 * field-numbered Text and hands reading and writing to FieldCodec, so each subclass only picks the
 * type and passes its message on.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace Apache.Hadoop.Hive
{
  /// <summary>
  /// Members start at 1, not 0, so a field left at its default value of 0 holds no named member.
  /// </summary>
  public enum HiveObjectType
  {
    GLOBAL = 1, DATABASE = 2, TABLE = 3, PARTITION = 4, COLUMN = 5
  }

  /// <summary>
  /// Also numbered from 1; it tells whether a principal or grantor name is a user, a role or a
  /// group.
  /// </summary>
  public enum PrincipalType
  {
    USER = 1, ROLE = 2, GROUP = 3
  }

  public class FieldSchema : ThriftStruct
  {
    [FieldId(1)] public string Name { get; set; }
    [FieldId(2)] public string Type { get; set; }
    [FieldId(3)] public string Comment { get; set; }
  }

  /// <summary>
  /// Inside this namespace the simple name Type means this class, not System.Type, because a type
  /// in the enclosing namespace wins over one brought in by a using directive.
  /// </summary>
  public class Type : ThriftStruct
  {
    [FieldId(1)] public string Name { get; set; }
    [FieldId(2)] public string Type1 { get; set; }
    [FieldId(3)] public string Type2 { get; set; }
    [FieldId(4)] public List<FieldSchema> Fields { get; set; }
  }

  /// <summary>
  /// HiveMetastore counts two refs as the same object when type, database, object and column names
  /// match ignoring case and PartValues match in order, with a null list equal to an empty one.
  /// </summary>
  public class HiveObjectRef : ThriftStruct
  {
    [FieldId(1)] public HiveObjectType ObjectType { get; set; }
    [FieldId(2)] public string DbName { get; set; }
    [FieldId(3)] public string ObjectName { get; set; }
    [FieldId(4)] public List<string> PartValues { get; set; }
    [FieldId(5)] public string ColumnName { get; set; }
  }

  public class PrivilegeGrantInfo : ThriftStruct
  {
    [FieldId(1)] public string Privilege { get; set; }
    [FieldId(2)] public int CreateTime { get; set; }
    [FieldId(3)] public string Grantor { get; set; }
    [FieldId(4)] public PrincipalType GrantorType { get; set; }
    [FieldId(5)] public bool GrantOption { get; set; }
  }

  public class HiveObjectPrivilege : ThriftStruct
  {
    [FieldId(1)] public HiveObjectRef HiveObject { get; set; }
    [FieldId(2)] public string PrincipalName { get; set; }
    [FieldId(3)] public PrincipalType PrincipalType { get; set; }
    [FieldId(4)] public PrivilegeGrantInfo GrantInfo { get; set; }
  }

  /// <summary>
  /// HiveMetastore treats a null Privileges list as empty and rejects the bag if any entry lacks
  /// HiveObject or GrantInfo.
  /// </summary>
  public class PrivilegeBag : ThriftStruct
  {
    [FieldId(1)] public List<HiveObjectPrivilege> Privileges { get; set; }
  }

  /// <summary>
  /// Each map goes from principal name to that principal's grants; HiveMetastore.get_privilege_set
  /// keeps the user's entry even when it is empty, but adds group and role entries only when they
  /// hold at least one grant.
  /// </summary>
  public class PrincipalPrivilegeSet : ThriftStruct
  {
    [FieldId(1)] public Dictionary<string, List<PrivilegeGrantInfo>> UserPrivileges { get; set; }
    [FieldId(2)] public Dictionary<string, List<PrivilegeGrantInfo>> GroupPrivileges { get; set; }
    [FieldId(3)] public Dictionary<string, List<PrivilegeGrantInfo>> RolePrivileges { get; set; }
  }

  public class Role : ThriftStruct
  {
    [FieldId(1)] public string RoleName { get; set; }
    [FieldId(2)] public int CreateTime { get; set; }
    [FieldId(3)] public string OwnerName { get; set; }
  }

  public class Database : ThriftStruct
  {
    [FieldId(1)] public string Name { get; set; }
    [FieldId(2)] public string Description { get; set; }
    [FieldId(3)] public string LocationUri { get; set; }
    [FieldId(4)] public Dictionary<string, string> Parameters { get; set; }
    [FieldId(5)] public PrincipalPrivilegeSet Privileges { get; set; }
  }

  public class SerDeInfo : ThriftStruct
  {
    [FieldId(1)] public string Name { get; set; }
    [FieldId(2)] public string SerializationLib { get; set; }
    [FieldId(3)] public Dictionary<string, string> Parameters { get; set; }
  }

  public class Order : ThriftStruct
  {
    [FieldId(1)] public string Col { get; set; }
    [FieldId(2)] public int SortOrder { get; set; }
  }

  public class StorageDescriptor : ThriftStruct
  {
    [FieldId(1)] public List<FieldSchema> Cols { get; set; }
    [FieldId(2)] public string Location { get; set; }
    [FieldId(3)] public string InputFormat { get; set; }
    [FieldId(4)] public string OutputFormat { get; set; }
    [FieldId(5)] public bool Compressed { get; set; }
    [FieldId(6)] public int NumBuckets { get; set; }
    [FieldId(7)] public SerDeInfo SerdeInfo { get; set; }
    [FieldId(8)] public List<string> BucketCols { get; set; }
    [FieldId(9)] public List<Order> SortCols { get; set; }
    [FieldId(10)] public Dictionary<string, string> Parameters { get; set; }
  }

  /// <summary>
  /// HiveMetastore files tables under "DbName.TableName", ignoring case. The order of PartitionKeys
  /// sets the order of partition names: with keys ds and hr, values "a" and "b" give "ds=a/hr=b".
  /// </summary>
  public class Table : ThriftStruct
  {
    [FieldId(1)] public string TableName { get; set; }
    [FieldId(2)] public string DbName { get; set; }
    [FieldId(3)] public string Owner { get; set; }
    [FieldId(4)] public int CreateTime { get; set; }
    [FieldId(5)] public int LastAccessTime { get; set; }
    [FieldId(6)] public int Retention { get; set; }
    [FieldId(7)] public StorageDescriptor Sd { get; set; }
    [FieldId(8)] public List<FieldSchema> PartitionKeys { get; set; }
    [FieldId(9)] public Dictionary<string, string> Parameters { get; set; }
    [FieldId(10)] public string ViewOriginalText { get; set; }
    [FieldId(11)] public string ViewExpandedText { get; set; }
    [FieldId(12)] public string TableType { get; set; }
    [FieldId(13)] public PrincipalPrivilegeSet Privileges { get; set; }
  }

  /// <summary>
  /// Values line up by position with the owning table's PartitionKeys; HiveMetastore requires the
  /// counts to be equal.
  /// </summary>
  public class Partition : ThriftStruct
  {
    [FieldId(1)] public List<string> Values { get; set; }
    [FieldId(2)] public string DbName { get; set; }
    [FieldId(3)] public string TableName { get; set; }
    /// <summary>
    /// HiveMetastore's append calls fill this with Unix seconds cast to int.
    /// </summary>
    [FieldId(4)] public int CreateTime { get; set; }
    [FieldId(5)] public int LastAccessTime { get; set; }
    [FieldId(6)] public StorageDescriptor Sd { get; set; }
    [FieldId(7)] public Dictionary<string, string> Parameters { get; set; }
    [FieldId(8)] public PrincipalPrivilegeSet Privileges { get; set; }
  }

  /// <summary>
  /// OrigTableName is the indexed table. When IndexTableName is set, HiveMetastore drops that table
  /// along with the index.
  /// </summary>
  public class Index : ThriftStruct
  {
    [FieldId(1)] public string IndexName { get; set; }
    [FieldId(2)] public string IndexHandlerClass { get; set; }
    [FieldId(3)] public string DbName { get; set; }
    [FieldId(4)] public string OrigTableName { get; set; }
    [FieldId(5)] public int CreateTime { get; set; }
    [FieldId(6)] public int LastAccessTime { get; set; }
    [FieldId(7)] public string IndexTableName { get; set; }
    [FieldId(8)] public StorageDescriptor Sd { get; set; }
    [FieldId(9)] public Dictionary<string, string> Parameters { get; set; }
    [FieldId(10)] public bool DeferredRebuild { get; set; }
  }

  /// <summary>
  /// A declared error of the metastore. Its one field, id 1, is the message, which Message returns.
  /// </summary>
  public abstract class MetastoreException : Exception, TBase
  {
    /// <summary>
    /// Text is the only state. The parameterless subclass constructors pass null, so Message stays
    /// null until Read fills Text.
    /// </summary>
    protected MetastoreException(string message)
    {
      Text = message;
    }

    /// <summary>
    /// Being protected, Text can be set from outside only through a constructor or through Read.
    /// </summary>
    [FieldId(1)] protected string Text { get; set; }

    /// <summary>
    /// The override is needed because the constructor runs Exception's parameterless base, whose
    /// default text would otherwise be returned; it also makes a Read change what Message reports.
    /// </summary>
    public override string Message
    {
      get { return Text; }
    }

    /// <summary>
    /// Implementing TBase lets a declared error be decoded into a new instance and encoded, just as
    /// the structs are.
    /// </summary>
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
  /// Like the seven classes after it, this adds no fields; only the exception type tells a caller
  /// which error the metastore declared.
  /// </summary>
  public class MetaException : MetastoreException
  {
    public MetaException() : base(null) { }

    public MetaException(string message) : base(message) { }
  }

  public class UnknownTableException : MetastoreException
  {
    public UnknownTableException() : base(null) { }

    public UnknownTableException(string message) : base(message) { }
  }

  public class UnknownDBException : MetastoreException
  {
    public UnknownDBException() : base(null) { }

    public UnknownDBException(string message) : base(message) { }
  }

  public class AlreadyExistsException : MetastoreException
  {
    public AlreadyExistsException() : base(null) { }

    public AlreadyExistsException(string message) : base(message) { }
  }

  public class InvalidObjectException : MetastoreException
  {
    public InvalidObjectException() : base(null) { }

    public InvalidObjectException(string message) : base(message) { }
  }

  public class NoSuchObjectException : MetastoreException
  {
    public NoSuchObjectException() : base(null) { }

    public NoSuchObjectException(string message) : base(message) { }
  }

  public class InvalidOperationException : MetastoreException
  {
    public InvalidOperationException() : base(null) { }

    public InvalidOperationException(string message) : base(message) { }
  }

  public class ConfigValSecurityException : MetastoreException
  {
    public ConfigValSecurityException() : base(null) { }

    public ConfigValSecurityException(string message) : base(message) { }
  }
}
