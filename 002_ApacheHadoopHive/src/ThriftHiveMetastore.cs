/*
 * Declares, as an interface, the full set of metastore operations that both the caller side and
 * the server side agree on, extending the FB303 service interface so they also include its calls.
 * The Client class implements it by sending each call over Thrift, and the Processor keeps an
 * implementation it works against.
 */
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.Hadoop.Hive
{
  public partial class ThriftHiveMetastore {
    /// <summary>
    /// The method names and parameter order here follow the name strings the Client writes into
    /// each message header, such as create_database.
    /// </summary>
    public interface Iface : Facebook.FB303.FacebookService.Iface {
      void create_database(Database database);
      Database get_database(string name);
      void drop_database(string name, bool deleteData);
      List<string> get_databases(string pattern);
      List<string> get_all_databases();
      void alter_database(string dbname, Database db);
      Type get_type(string name);
      bool create_type(Type type);
      bool drop_type(string type);
      Dictionary<string, Type> get_type_all(string name);
      List<FieldSchema> get_fields(string db_name, string table_name);
      List<FieldSchema> get_schema(string db_name, string table_name);
      void create_table(Table tbl);
      void drop_table(string dbname, string name, bool deleteData);
      List<string> get_tables(string db_name, string pattern);
      List<string> get_all_tables(string db_name);
      Table get_table(string dbname, string tbl_name);
      void alter_table(string dbname, string tbl_name, Table new_tbl);
      Partition add_partition(Partition new_part);
      Partition append_partition(string db_name, string tbl_name, List<string> part_vals);
      Partition append_partition_by_name(string db_name, string tbl_name, string part_name);
      /// <summary>
      /// Unlike drop_table, which is void, this returns a bool from the server's reply.
      /// </summary>
      bool drop_partition(string db_name, string tbl_name, List<string> part_vals, bool deleteData);
      bool drop_partition_by_name(string db_name, string tbl_name, string part_name, bool deleteData);
      Partition get_partition(string db_name, string tbl_name, List<string> part_vals);
      Partition get_partition_with_auth(string db_name, string tbl_name, List<string> part_vals, string user_name, List<string> group_names);
      Partition get_partition_by_name(string db_name, string tbl_name, string part_name);
      /// <summary>
      /// max_parts is a 16-bit short, so no count above 32767 can be passed.
      /// </summary>
      List<Partition> get_partitions(string db_name, string tbl_name, short max_parts);
      List<Partition> get_partitions_with_auth(string db_name, string tbl_name, short max_parts, string user_name, List<string> group_names);
      List<string> get_partition_names(string db_name, string tbl_name, short max_parts);
      List<Partition> get_partitions_ps(string db_name, string tbl_name, List<string> part_vals, short max_parts);
      List<Partition> get_partitions_ps_with_auth(string db_name, string tbl_name, List<string> part_vals, short max_parts, string user_name, List<string> group_names);
      List<string> get_partition_names_ps(string db_name, string tbl_name, List<string> part_vals, short max_parts);
      List<Partition> get_partitions_by_filter(string db_name, string tbl_name, string filter, short max_parts);
      void alter_partition(string db_name, string tbl_name, Partition new_part);
      string get_config_value(string name, string defaultValue);
      List<string> partition_name_to_vals(string part_name);
      Dictionary<string, string> partition_name_to_spec(string part_name);
      Index add_index(Index new_index, Table index_table);
      void alter_index(string dbname, string base_tbl_name, string idx_name, Index new_idx);
      bool drop_index_by_name(string db_name, string tbl_name, string index_name, bool deleteData);
      Index get_index_by_name(string db_name, string tbl_name, string index_name);
      List<Index> get_indexes(string db_name, string tbl_name, short max_indexes);
      List<string> get_index_names(string db_name, string tbl_name, short max_indexes);
      bool create_role(Role role);
      bool drop_role(string role_name);
      List<string> get_role_names();
      /// <summary>
      /// Two PrincipalType values are passed: one for the principal being granted the role and one
      /// for the grantor.
      /// </summary>
      bool grant_role(string role_name, string principal_name, PrincipalType principal_type, string grantor, PrincipalType grantorType, bool grant_option);
      bool revoke_role(string role_name, string principal_name, PrincipalType principal_type);
      List<Role> list_roles(string principal_name, PrincipalType principal_type);
      PrincipalPrivilegeSet get_privilege_set(HiveObjectRef hiveObject, string user_name, List<string> group_names);
      List<HiveObjectPrivilege> list_privileges(string principal_name, PrincipalType principal_type, HiveObjectRef hiveObject);
      bool grant_privileges(PrivilegeBag privileges);
      bool revoke_privileges(PrivilegeBag privileges);
      /// <summary>
      /// Tokens are passed and returned as plain strings; renew returns a long and cancel returns
      /// nothing.
      /// </summary>
      string get_delegation_token(string renewer_kerberos_principal_name);
      string get_delegation_token_with_signature(string renewer_kerberos_principal_name, string token_signature);
      long renew_delegation_token(string token_str_form);
      void cancel_delegation_token(string token_str_form);
    }

    public partial class Processor {
      /// <summary>
      /// The Processor holds its handler only as an Iface, so any class that implements the
      /// interface, including the Client above, can serve as that handler.
      /// </summary>
      private Iface iface_;
    }
  }
}
