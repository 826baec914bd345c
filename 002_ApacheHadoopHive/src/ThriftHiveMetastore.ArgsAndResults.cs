using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace Apache.Hadoop.Hive
{
  public partial class ThriftHiveMetastore {

    #if !SILVERLIGHT
    [Serializable]
    #endif
    public class create_database_args : Thrift.Protocol.TBase
    {
      private Database _database;

      public Database Database
      {
        get
        {
          return _database;
        }
        set
        {
          __isset.database = true;
          this._database = value;
        }
      }


      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool database;
      }

      public create_database_args() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Struct) {
                Database = new Database();
                Database.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        TStruct struc = new TStruct("create_database_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (Database != null && __isset.database) {
          field.Name = "database";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          Database.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("create_database_args(");
        __sb.Append("Database: ");
        __sb.Append(Database== null ? "<null>" : Database.ToString());
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    #if !SILVERLIGHT
    [Serializable]
    #endif
    public partial class create_database_result : Thrift.Protocol.TBase
    {
      private AlreadyExistsException _o1;
      private InvalidObjectException _o2;
      private MetaException _o3;

      public AlreadyExistsException O1
      {
        get
        {
          return _o1;
        }
        set
        {
          __isset.o1 = true;
          this._o1 = value;
        }
      }

      public InvalidObjectException O2
      {
        get
        {
          return _o2;
        }
        set
        {
          __isset.o2 = true;
          this._o2 = value;
        }
      }

      public MetaException O3
      {
        get
        {
          return _o3;
        }
        set
        {
          __isset.o3 = true;
          this._o3 = value;
        }
      }

      public Isset __isset;
      #if !SILVERLIGHT
      [Serializable]
      #endif
      public struct Isset {
        public bool o1;
        public bool o2;
        public bool o3;
      }

      public create_database_result() {
      }

      public void Read(TProtocol iprot)
      {
        FieldCodec.Read(this, iprot);
      }

      public void Write(TProtocol oprot)
      {
        FieldCodec.Write(this, oprot);
      }
    }

    public class get_database_args : ThriftStruct
    {
      [FieldId(1)] public string Name { get; set; }
    }

    public class get_database_result : ThriftResult
    {
      public Database Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class drop_database_args : ThriftStruct
    {
      [FieldId(1)] public string Name { get; set; }
      [FieldId(2)] public bool DeleteData { get; set; }
    }

    public class drop_database_result : ThriftResult
    {
      public NoSuchObjectException O1 { get; set; }
      public InvalidOperationException O2 { get; set; }
      public MetaException O3 { get; set; }
    }

    public class get_databases_args : ThriftStruct
    {
      [FieldId(1)] public string Pattern { get; set; }
    }

    public class get_databases_result : ThriftResult
    {
      public List<string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_all_databases_args : ThriftStruct
    {
    }

    public class get_all_databases_result : ThriftResult
    {
      public List<string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class alter_database_args : ThriftStruct
    {
      [FieldId(1)] public string Dbname { get; set; }
      [FieldId(2)] public Database Db { get; set; }
    }

    public class alter_database_result : ThriftResult
    {
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class get_type_args : ThriftStruct
    {
      [FieldId(1)] public string Name { get; set; }
    }

    public class get_type_result : ThriftResult
    {
      public Type Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class create_type_args : ThriftStruct
    {
      [FieldId(1)] public Type Type { get; set; }
    }

    public class create_type_result : ThriftResult
    {
      public bool Success { get; set; }
      public AlreadyExistsException O1 { get; set; }
      public InvalidObjectException O2 { get; set; }
      public MetaException O3 { get; set; }
    }

    public class drop_type_args : ThriftStruct
    {
      [FieldId(1)] public string Type { get; set; }
    }

    public class drop_type_result : ThriftResult
    {
      public bool Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class get_type_all_args : ThriftStruct
    {
      [FieldId(1)] public string Name { get; set; }
    }

    public class get_type_all_result : ThriftResult
    {
      public Dictionary<string, Type> Success { get; set; }
      [FieldId(1)] public MetaException O2 { get; set; }
    }

    public class get_fields_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Table_name { get; set; }
    }

    public class get_fields_result : ThriftResult
    {
      public List<FieldSchema> Success { get; set; }
      public MetaException O1 { get; set; }
      public UnknownTableException O2 { get; set; }
      public UnknownDBException O3 { get; set; }
    }

    public class get_schema_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Table_name { get; set; }
    }

    public class get_schema_result : ThriftResult
    {
      public List<FieldSchema> Success { get; set; }
      public MetaException O1 { get; set; }
      public UnknownTableException O2 { get; set; }
      public UnknownDBException O3 { get; set; }
    }

    public class create_table_args : ThriftStruct
    {
      [FieldId(1)] public Table Tbl { get; set; }
    }

    public class create_table_result : ThriftResult
    {
      public AlreadyExistsException O1 { get; set; }
      public InvalidObjectException O2 { get; set; }
      public MetaException O3 { get; set; }
      public NoSuchObjectException O4 { get; set; }
    }

    public class drop_table_args : ThriftStruct
    {
      [FieldId(1)] public string Dbname { get; set; }
      [FieldId(2)] public string Name { get; set; }
      [FieldId(3)] public bool DeleteData { get; set; }
    }

    public class drop_table_result : ThriftResult
    {
      public NoSuchObjectException O1 { get; set; }
      [FieldId(2)] public MetaException O3 { get; set; }
    }

    public class get_tables_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Pattern { get; set; }
    }

    public class get_tables_result : ThriftResult
    {
      public List<string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_all_tables_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
    }

    public class get_all_tables_result : ThriftResult
    {
      public List<string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_table_args : ThriftStruct
    {
      [FieldId(1)] public string Dbname { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
    }

    public class get_table_result : ThriftResult
    {
      public Table Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class alter_table_args : ThriftStruct
    {
      [FieldId(1)] public string Dbname { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public Table New_tbl { get; set; }
    }

    public class alter_table_result : ThriftResult
    {
      public InvalidOperationException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class add_partition_args : ThriftStruct
    {
      [FieldId(1)] public Partition New_part { get; set; }
    }

    public class add_partition_result : ThriftResult
    {
      public Partition Success { get; set; }
      public InvalidObjectException O1 { get; set; }
      public AlreadyExistsException O2 { get; set; }
      public MetaException O3 { get; set; }
    }

    public class append_partition_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public List<string> Part_vals { get; set; }
    }

    public class append_partition_result : ThriftResult
    {
      public Partition Success { get; set; }
      public InvalidObjectException O1 { get; set; }
      public AlreadyExistsException O2 { get; set; }
      public MetaException O3 { get; set; }
    }

    public class append_partition_by_name_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public string Part_name { get; set; }
    }

    public class append_partition_by_name_result : ThriftResult
    {
      public Partition Success { get; set; }
      public InvalidObjectException O1 { get; set; }
      public AlreadyExistsException O2 { get; set; }
      public MetaException O3 { get; set; }
    }

    public class drop_partition_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public List<string> Part_vals { get; set; }
      [FieldId(4)] public bool DeleteData { get; set; }
    }

    public class drop_partition_result : ThriftResult
    {
      public bool Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class drop_partition_by_name_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public string Part_name { get; set; }
      [FieldId(4)] public bool DeleteData { get; set; }
    }

    public class drop_partition_by_name_result : ThriftResult
    {
      public bool Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class get_partition_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public List<string> Part_vals { get; set; }
    }

    public class get_partition_result : ThriftResult
    {
      public Partition Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class get_partition_with_auth_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public List<string> Part_vals { get; set; }
      [FieldId(4)] public string User_name { get; set; }
      [FieldId(5)] public List<string> Group_names { get; set; }
    }

    public class get_partition_with_auth_result : ThriftResult
    {
      public Partition Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class get_partition_by_name_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public string Part_name { get; set; }
    }

    public class get_partition_by_name_result : ThriftResult
    {
      public Partition Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class get_partitions_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public short Max_parts { get; set; }
    }

    public class get_partitions_result : ThriftResult
    {
      public List<Partition> Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class get_partitions_with_auth_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public short Max_parts { get; set; }
      [FieldId(4)] public string User_name { get; set; }
      [FieldId(5)] public List<string> Group_names { get; set; }
    }

    public class get_partitions_with_auth_result : ThriftResult
    {
      public List<Partition> Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class get_partition_names_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public short Max_parts { get; set; }
    }

    public class get_partition_names_result : ThriftResult
    {
      public List<string> Success { get; set; }
      [FieldId(1)] public MetaException O2 { get; set; }
    }

    public class get_partitions_ps_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public List<string> Part_vals { get; set; }
      [FieldId(4)] public short Max_parts { get; set; }
    }

    public class get_partitions_ps_result : ThriftResult
    {
      public List<Partition> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_partitions_ps_with_auth_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public List<string> Part_vals { get; set; }
      [FieldId(4)] public short Max_parts { get; set; }
      [FieldId(5)] public string User_name { get; set; }
      [FieldId(6)] public List<string> Group_names { get; set; }
    }

    public class get_partitions_ps_with_auth_result : ThriftResult
    {
      public List<Partition> Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class get_partition_names_ps_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public List<string> Part_vals { get; set; }
      [FieldId(4)] public short Max_parts { get; set; }
    }

    public class get_partition_names_ps_result : ThriftResult
    {
      public List<string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_partitions_by_filter_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public string Filter { get; set; }
      [FieldId(4)] public short Max_parts { get; set; }
    }

    public class get_partitions_by_filter_result : ThriftResult
    {
      public List<Partition> Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class alter_partition_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public Partition New_part { get; set; }
    }

    public class alter_partition_result : ThriftResult
    {
      public InvalidOperationException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class get_config_value_args : ThriftStruct
    {
      [FieldId(1)] public string Name { get; set; }
      [FieldId(2)] public string DefaultValue { get; set; }
    }

    public class get_config_value_result : ThriftResult
    {
      public string Success { get; set; }
      public ConfigValSecurityException O1 { get; set; }
    }

    public class partition_name_to_vals_args : ThriftStruct
    {
      [FieldId(1)] public string Part_name { get; set; }
    }

    public class partition_name_to_vals_result : ThriftResult
    {
      public List<string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class partition_name_to_spec_args : ThriftStruct
    {
      [FieldId(1)] public string Part_name { get; set; }
    }

    public class partition_name_to_spec_result : ThriftResult
    {
      public Dictionary<string, string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class add_index_args : ThriftStruct
    {
      [FieldId(1)] public Index New_index { get; set; }
      [FieldId(2)] public Table Index_table { get; set; }
    }

    public class add_index_result : ThriftResult
    {
      public Index Success { get; set; }
      public InvalidObjectException O1 { get; set; }
      public AlreadyExistsException O2 { get; set; }
      public MetaException O3 { get; set; }
    }

    public class alter_index_args : ThriftStruct
    {
      [FieldId(1)] public string Dbname { get; set; }
      [FieldId(2)] public string Base_tbl_name { get; set; }
      [FieldId(3)] public string Idx_name { get; set; }
      [FieldId(4)] public Index New_idx { get; set; }
    }

    public class alter_index_result : ThriftResult
    {
      public InvalidOperationException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class drop_index_by_name_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public string Index_name { get; set; }
      [FieldId(4)] public bool DeleteData { get; set; }
    }

    public class drop_index_by_name_result : ThriftResult
    {
      public bool Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class get_index_by_name_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public string Index_name { get; set; }
    }

    public class get_index_by_name_result : ThriftResult
    {
      public Index Success { get; set; }
      public MetaException O1 { get; set; }
      public NoSuchObjectException O2 { get; set; }
    }

    public class get_indexes_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public short Max_indexes { get; set; }
    }

    public class get_indexes_result : ThriftResult
    {
      public List<Index> Success { get; set; }
      public NoSuchObjectException O1 { get; set; }
      public MetaException O2 { get; set; }
    }

    public class get_index_names_args : ThriftStruct
    {
      [FieldId(1)] public string Db_name { get; set; }
      [FieldId(2)] public string Tbl_name { get; set; }
      [FieldId(3)] public short Max_indexes { get; set; }
    }

    public class get_index_names_result : ThriftResult
    {
      public List<string> Success { get; set; }
      [FieldId(1)] public MetaException O2 { get; set; }
    }

    public class create_role_args : ThriftStruct
    {
      [FieldId(1)] public Role Role { get; set; }
    }

    public class create_role_result : ThriftResult
    {
      public bool Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class drop_role_args : ThriftStruct
    {
      [FieldId(1)] public string Role_name { get; set; }
    }

    public class drop_role_result : ThriftResult
    {
      public bool Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_role_names_args : ThriftStruct
    {
    }

    public class get_role_names_result : ThriftResult
    {
      public List<string> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class grant_role_args : ThriftStruct
    {
      [FieldId(1)] public string Role_name { get; set; }
      [FieldId(2)] public string Principal_name { get; set; }
      [FieldId(3)] public PrincipalType Principal_type { get; set; }
      [FieldId(4)] public string Grantor { get; set; }
      [FieldId(5)] public PrincipalType GrantorType { get; set; }
      [FieldId(6)] public bool Grant_option { get; set; }
    }

    public class grant_role_result : ThriftResult
    {
      public bool Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class revoke_role_args : ThriftStruct
    {
      [FieldId(1)] public string Role_name { get; set; }
      [FieldId(2)] public string Principal_name { get; set; }
      [FieldId(3)] public PrincipalType Principal_type { get; set; }
    }

    public class revoke_role_result : ThriftResult
    {
      public bool Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class list_roles_args : ThriftStruct
    {
      [FieldId(1)] public string Principal_name { get; set; }
      [FieldId(2)] public PrincipalType Principal_type { get; set; }
    }

    public class list_roles_result : ThriftResult
    {
      public List<Role> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_privilege_set_args : ThriftStruct
    {
      [FieldId(1)] public HiveObjectRef HiveObject { get; set; }
      [FieldId(2)] public string User_name { get; set; }
      [FieldId(3)] public List<string> Group_names { get; set; }
    }

    public class get_privilege_set_result : ThriftResult
    {
      public PrincipalPrivilegeSet Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class list_privileges_args : ThriftStruct
    {
      [FieldId(1)] public string Principal_name { get; set; }
      [FieldId(2)] public PrincipalType Principal_type { get; set; }
      [FieldId(3)] public HiveObjectRef HiveObject { get; set; }
    }

    public class list_privileges_result : ThriftResult
    {
      public List<HiveObjectPrivilege> Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class grant_privileges_args : ThriftStruct
    {
      [FieldId(1)] public PrivilegeBag Privileges { get; set; }
    }

    public class grant_privileges_result : ThriftResult
    {
      public bool Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class revoke_privileges_args : ThriftStruct
    {
      [FieldId(1)] public PrivilegeBag Privileges { get; set; }
    }

    public class revoke_privileges_result : ThriftResult
    {
      public bool Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_delegation_token_args : ThriftStruct
    {
      [FieldId(1)] public string Renewer_kerberos_principal_name { get; set; }
    }

    public class get_delegation_token_result : ThriftResult
    {
      public string Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class get_delegation_token_with_signature_args : ThriftStruct
    {
      [FieldId(1)] public string Renewer_kerberos_principal_name { get; set; }
      [FieldId(2)] public string Token_signature { get; set; }
    }

    public class get_delegation_token_with_signature_result : ThriftResult
    {
      public string Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class renew_delegation_token_args : ThriftStruct
    {
      [FieldId(1)] public string Token_str_form { get; set; }
    }

    public class renew_delegation_token_result : ThriftResult
    {
      public long Success { get; set; }
      public MetaException O1 { get; set; }
    }

    public class cancel_delegation_token_args : ThriftStruct
    {
      [FieldId(1)] public string Token_str_form { get; set; }
    }

    public class cancel_delegation_token_result : ThriftResult
    {
      public MetaException O1 { get; set; }
    }
  }
}
