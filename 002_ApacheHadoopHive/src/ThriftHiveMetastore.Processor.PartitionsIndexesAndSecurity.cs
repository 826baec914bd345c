namespace Apache.Hadoop.Hive {
  using System;
  using System.Text;
  using Thrift.Protocol;

  public partial class ThriftHiveMetastore {

    public partial class Processor : Facebook.FB303.FacebookService.Processor, Thrift.TProcessor {

      /// <summary>
      /// Handles one get_partitions call: it decodes the arguments, calls the handler, and writes
      /// exactly one Reply frame. Every *_Process method in this class follows the same read, call,
      /// write order. Only the argument type, the result type and the reply name change from one to
      /// the next.
      /// </summary>
      public void get_partitions_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_partitions_args args = new get_partitions_args();
        args.Read(iprot);
        // The arguments are read and the message is closed before the handler runs. Even if the
        // handler throws, the input side is therefore already positioned at the next message.
        iprot.ReadMessageEnd();
        get_partitions_result result = new get_partitions_result();
        // Only the exception types declared for this call are caught and stored in the result. Any
        // other exception leaves this method before WriteMessageBegin, so no reply frame is
        // written for that seqid.
        try {
          // When the handler throws, Success is never assigned. The result then carries either
          // Success or one exception field, never both.
          result.Success = iface_.get_partitions(args.Db_name, args.Tbl_name, args.Max_parts);
        } catch (NoSuchObjectException o1) {
          // O1 and O2 are separate result fields. The client finds out which exception occurred
          // from the field that is set, not from the message type, which stays Reply.
          result.O1 = o1;
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        // The reply echoes the request's seqid so the client can match it to the pending call. The
        // name must equal the method name the client sent, character for character.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_partitions", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Without the flush, the reply can sit in a buffered transport and the client waits
        // indefinitely.
        oprot.Transport.Flush();
      }

      public void get_partitions_with_auth_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_partitions_with_auth_args args = new get_partitions_with_auth_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_partitions_with_auth_result result = new get_partitions_with_auth_result();
        try {
          // The user name and group names are passed to the handler as received. Any filtering by
          // them happens in the handler.
          result.Success = iface_.get_partitions_with_auth(args.Db_name, args.Tbl_name, args.Max_parts, args.User_name, args.Group_names);
        } catch (NoSuchObjectException o1) {
          result.O1 = o1;
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_partitions_with_auth", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_partition_names_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_partition_names_args args = new get_partition_names_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_partition_names_result result = new get_partition_names_result();
        try {
          // MetaException goes into O2 and this result has no O1 catch. Field slots follow the
          // declared result layout, so moving it to O1 would change what the client decodes.
          result.Success = iface_.get_partition_names(args.Db_name, args.Tbl_name, args.Max_parts);
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_partition_names", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The _ps variants add Part_vals, passed through in the order received. Unlike
      /// get_partitions, this one declares only MetaException.
      /// </summary>
      public void get_partitions_ps_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_partitions_ps_args args = new get_partitions_ps_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_partitions_ps_result result = new get_partitions_ps_result();
        try {
          result.Success = iface_.get_partitions_ps(args.Db_name, args.Tbl_name, args.Part_vals, args.Max_parts);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_partitions_ps", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_partitions_ps_with_auth_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_partitions_ps_with_auth_args args = new get_partitions_ps_with_auth_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_partitions_ps_with_auth_result result = new get_partitions_ps_with_auth_result();
        try {
          result.Success = iface_.get_partitions_ps_with_auth(args.Db_name, args.Tbl_name, args.Part_vals, args.Max_parts, args.User_name, args.Group_names);
        } catch (NoSuchObjectException o1) {
          result.O1 = o1;
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_partitions_ps_with_auth", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_partition_names_ps_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_partition_names_ps_args args = new get_partition_names_ps_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_partition_names_ps_result result = new get_partition_names_ps_result();
        try {
          result.Success = iface_.get_partition_names_ps(args.Db_name, args.Tbl_name, args.Part_vals, args.Max_parts);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_partition_names_ps", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Filter is forwarded as a string and is not parsed in this method. Max_parts is forwarded
      /// without clamping.
      /// </summary>
      public void get_partitions_by_filter_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_partitions_by_filter_args args = new get_partitions_by_filter_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_partitions_by_filter_result result = new get_partitions_by_filter_result();
        try {
          // The order is reversed from get_partitions: MetaException is O1 and
          // NoSuchObjectException is O2. Keep these slots as they are, because swapping them
          // changes the wire field each exception travels in.
          result.Success = iface_.get_partitions_by_filter(args.Db_name, args.Tbl_name, args.Filter, args.Max_parts);
        } catch (MetaException o1) {
          result.O1 = o1;
        } catch (NoSuchObjectException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_partitions_by_filter", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The flow is the same as for the other handlers, but nothing is assigned to Success because
      /// the handler returns void.
      /// </summary>
      public void alter_partition_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        alter_partition_args args = new alter_partition_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        alter_partition_result result = new alter_partition_result();
        try {
          // alter_partition returns nothing, so a successful call writes a result with no field
          // set. The client reads that as success.
          iface_.alter_partition(args.Db_name, args.Tbl_name, args.New_part);
        } catch (InvalidOperationException o1) {
          result.O1 = o1;
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("alter_partition", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_config_value_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_config_value_args args = new get_config_value_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_config_value_result result = new get_config_value_result();
        try {
          // DefaultValue is handed to the handler unchanged. Whether it is returned when Name is
          // absent is decided there, not here.
          result.Success = iface_.get_config_value(args.Name, args.DefaultValue);
        } catch (ConfigValSecurityException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_config_value", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void partition_name_to_vals_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        partition_name_to_vals_args args = new partition_name_to_vals_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        partition_name_to_vals_result result = new partition_name_to_vals_result();
        try {
          result.Success = iface_.partition_name_to_vals(args.Part_name);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("partition_name_to_vals", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// This is the same shape as partition_name_to_vals and takes only a partition name. The two
      /// differ in the value the handler returns.
      /// </summary>
      public void partition_name_to_spec_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        partition_name_to_spec_args args = new partition_name_to_spec_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        partition_name_to_spec_result result = new partition_name_to_spec_result();
        try {
          result.Success = iface_.partition_name_to_spec(args.Part_name);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("partition_name_to_spec", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void add_index_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        add_index_args args = new add_index_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        add_index_result result = new add_index_result();
        try {
          // Three exception slots are used. A call that fails with anything other than these three
          // types produces no reply from this method.
          result.Success = iface_.add_index(args.New_index, args.Index_table);
        } catch (InvalidObjectException o1) {
          result.O1 = o1;
        } catch (AlreadyExistsException o2) {
          result.O2 = o2;
        } catch (MetaException o3) {
          result.O3 = o3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("add_index", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void alter_index_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        alter_index_args args = new alter_index_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        alter_index_result result = new alter_index_result();
        try {
          // alter_index returns nothing. The reply carries only O1 or O2 on failure, and is an
          // empty result on success.
          iface_.alter_index(args.Dbname, args.Base_tbl_name, args.Idx_name, args.New_idx);
        } catch (InvalidOperationException o1) {
          result.O1 = o1;
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("alter_index", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void drop_index_by_name_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        drop_index_by_name_args args = new drop_index_by_name_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        drop_index_by_name_result result = new drop_index_by_name_result();
        try {
          // DeleteData is forwarded as read. When the field is absent from the request, it holds
          // whatever default the args type gives it.
          result.Success = iface_.drop_index_by_name(args.Db_name, args.Tbl_name, args.Index_name, args.DeleteData);
        } catch (NoSuchObjectException o1) {
          result.O1 = o1;
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("drop_index_by_name", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_index_by_name_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_index_by_name_args args = new get_index_by_name_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_index_by_name_result result = new get_index_by_name_result();
        try {
          // As in get_partitions_by_filter, MetaException is O1 and NoSuchObjectException is O2
          // here. The order differs from get_indexes below.
          result.Success = iface_.get_index_by_name(args.Db_name, args.Tbl_name, args.Index_name);
        } catch (MetaException o1) {
          result.O1 = o1;
        } catch (NoSuchObjectException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_index_by_name", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_indexes_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_indexes_args args = new get_indexes_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_indexes_result result = new get_indexes_result();
        try {
          result.Success = iface_.get_indexes(args.Db_name, args.Tbl_name, args.Max_indexes);
        } catch (NoSuchObjectException o1) {
          result.O1 = o1;
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_indexes", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_index_names_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_index_names_args args = new get_index_names_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_index_names_result result = new get_index_names_result();
        try {
          // Only O2 is used, matching get_partition_names. The slot number must stay 2 for clients
          // decoding this result.
          result.Success = iface_.get_index_names(args.Db_name, args.Tbl_name, args.Max_indexes);
        } catch (MetaException o2) {
          result.O2 = o2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_index_names", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Role management calls each declare only MetaException. Every other failure escapes before
      /// a reply is written.
      /// </summary>
      public void create_role_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        create_role_args args = new create_role_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        create_role_result result = new create_role_result();
        try {
          result.Success = iface_.create_role(args.Role);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("create_role", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void drop_role_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        drop_role_args args = new drop_role_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        drop_role_result result = new drop_role_result();
        try {
          result.Success = iface_.drop_role(args.Role_name);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("drop_role", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_role_names_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_role_names_args args = new get_role_names_args();
        // The call takes no arguments, but the empty args struct is still read. This consumes its
        // stop field so that ReadMessageEnd sees a complete message.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_role_names_result result = new get_role_names_result();
        try {
          // A role list is returned as Success. A MetaException leaves Success unset and fills O1.
          result.Success = iface_.get_role_names();
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_role_names", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void grant_role_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        grant_role_args args = new grant_role_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        grant_role_result result = new grant_role_result();
        try {
          // All six grant arguments are forwarded in the order the handler declares them.
          // Reordering here silently swaps values of the same type, such as the principal and
          // grantor names.
          result.Success = iface_.grant_role(args.Role_name, args.Principal_name, args.Principal_type, args.Grantor, args.GrantorType, args.Grant_option);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("grant_role", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void revoke_role_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        revoke_role_args args = new revoke_role_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        revoke_role_result result = new revoke_role_result();
        try {
          // revoke_role takes only the role and principal. Grantor fields are not part of this
          // call's arguments.
          result.Success = iface_.revoke_role(args.Role_name, args.Principal_name, args.Principal_type);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("revoke_role", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void list_roles_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        list_roles_args args = new list_roles_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        list_roles_result result = new list_roles_result();
        try {
          result.Success = iface_.list_roles(args.Principal_name, args.Principal_type);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("list_roles", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_privilege_set_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_privilege_set_args args = new get_privilege_set_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_privilege_set_result result = new get_privilege_set_result();
        try {
          // The object, user and group names are passed through as read. Which privileges are
          // returned depends entirely on the handler.
          result.Success = iface_.get_privilege_set(args.HiveObject, args.User_name, args.Group_names);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_privilege_set", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void list_privileges_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        list_privileges_args args = new list_privileges_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        list_privileges_result result = new list_privileges_result();
        try {
          // The argument order here is principal name, principal type, then object. This differs
          // from get_privilege_set, which puts the object first.
          result.Success = iface_.list_privileges(args.Principal_name, args.Principal_type, args.HiveObject);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("list_privileges", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void grant_privileges_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        grant_privileges_args args = new grant_privileges_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        grant_privileges_result result = new grant_privileges_result();
        try {
          // The whole privilege bag is sent to the handler in one call. This method does not split
          // it per entry.
          result.Success = iface_.grant_privileges(args.Privileges);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("grant_privileges", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void revoke_privileges_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        revoke_privileges_args args = new revoke_privileges_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        revoke_privileges_result result = new revoke_privileges_result();
        try {
          result.Success = iface_.revoke_privileges(args.Privileges);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("revoke_privileges", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Delegation token calls also declare only MetaException, stored in O1.
      /// </summary>
      public void get_delegation_token_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_delegation_token_args args = new get_delegation_token_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_delegation_token_result result = new get_delegation_token_result();
        try {
          result.Success = iface_.get_delegation_token(args.Renewer_kerberos_principal_name);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_delegation_token", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void get_delegation_token_with_signature_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        get_delegation_token_with_signature_args args = new get_delegation_token_with_signature_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        get_delegation_token_with_signature_result result = new get_delegation_token_with_signature_result();
        try {
          // Token_signature is passed alongside the renewer principal. Both are forwarded
          // unchanged.
          result.Success = iface_.get_delegation_token_with_signature(args.Renewer_kerberos_principal_name, args.Token_signature);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("get_delegation_token_with_signature", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void renew_delegation_token_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        renew_delegation_token_args args = new renew_delegation_token_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        renew_delegation_token_result result = new renew_delegation_token_result();
        try {
          // The token travels in its string form. Success carries whatever value the handler
          // returns for the renewal.
          result.Success = iface_.renew_delegation_token(args.Token_str_form);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("renew_delegation_token", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void cancel_delegation_token_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        cancel_delegation_token_args args = new cancel_delegation_token_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        cancel_delegation_token_result result = new cancel_delegation_token_result();
        try {
          // cancel_delegation_token returns nothing. A reply with no field set tells the client
          // the cancellation completed without a MetaException.
          iface_.cancel_delegation_token(args.Token_str_form);
        } catch (MetaException o1) {
          result.O1 = o1;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("cancel_delegation_token", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }

  }
}
