/*
 * Serves metastore calls over Thrift. A server hands each incoming message to Process, which reads
 * the message header, looks up the handler registered under the method name in processMap_, and
 * runs it. Each handler decodes its generated args struct and calls the matching method on the
 * Iface implementation held in iface_. It then turns either the return value or one of the
 * declared exceptions into the generated result struct. That struct is written as a Reply message
 * carrying the request's sequence id and flushed. Dispatch is only a dictionary lookup, so the
 * constructor must fill processMap_ before Process is used.
 */
using System;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.Hadoop.Hive
{
    public partial class ThriftHiveMetastore {
      public partial class Processor : Facebook.FB303.FacebookService.Processor, Thrift.TProcessor {
        /// <summary>
        /// Passes iface to the base processor, keeps it for the handlers below, and adds one
        /// dispatch entry per metastore call. Each key must equal the method name the client writes
        /// into the message header, character for character. A name with no entry ends in the
        /// UnknownMethod reply built in Process.
        /// </summary>
        public Processor(Iface iface)
          : base(iface)
        {
          // Every handler in this class calls through iface_, so it has to be assigned before any
          // message reaches Process.
          iface_ = iface;
          // The indexer adds or overwrites, so registering the same key twice leaves the later
          // delegate in place rather than throwing.
          processMap_["create_database"] = create_database_Process;
          processMap_["get_database"] = get_database_Process;
          processMap_["drop_database"] = drop_database_Process;
          processMap_["get_databases"] = get_databases_Process;
          processMap_["get_all_databases"] = get_all_databases_Process;
          processMap_["alter_database"] = alter_database_Process;
          processMap_["get_type"] = get_type_Process;
          processMap_["create_type"] = create_type_Process;
          processMap_["drop_type"] = drop_type_Process;
          processMap_["get_type_all"] = get_type_all_Process;
          processMap_["get_fields"] = get_fields_Process;
          processMap_["get_schema"] = get_schema_Process;
          processMap_["create_table"] = create_table_Process;
          processMap_["drop_table"] = drop_table_Process;
          processMap_["get_tables"] = get_tables_Process;
          processMap_["get_all_tables"] = get_all_tables_Process;
          processMap_["get_table"] = get_table_Process;
          processMap_["alter_table"] = alter_table_Process;
          processMap_["add_partition"] = add_partition_Process;
          processMap_["append_partition"] = append_partition_Process;
          processMap_["append_partition_by_name"] = append_partition_by_name_Process;
          processMap_["drop_partition"] = drop_partition_Process;
          processMap_["drop_partition_by_name"] = drop_partition_by_name_Process;
          processMap_["get_partition"] = get_partition_Process;
          processMap_["get_partition_with_auth"] = get_partition_with_auth_Process;
          processMap_["get_partition_by_name"] = get_partition_by_name_Process;
          processMap_["get_partitions"] = get_partitions_Process;
          processMap_["get_partitions_with_auth"] = get_partitions_with_auth_Process;
          processMap_["get_partition_names"] = get_partition_names_Process;
          processMap_["get_partitions_ps"] = get_partitions_ps_Process;
          processMap_["get_partitions_ps_with_auth"] = get_partitions_ps_with_auth_Process;
          processMap_["get_partition_names_ps"] = get_partition_names_ps_Process;
          processMap_["get_partitions_by_filter"] = get_partitions_by_filter_Process;
          processMap_["alter_partition"] = alter_partition_Process;
          processMap_["get_config_value"] = get_config_value_Process;
          processMap_["partition_name_to_vals"] = partition_name_to_vals_Process;
          processMap_["partition_name_to_spec"] = partition_name_to_spec_Process;
          processMap_["add_index"] = add_index_Process;
          processMap_["alter_index"] = alter_index_Process;
          processMap_["drop_index_by_name"] = drop_index_by_name_Process;
          processMap_["get_index_by_name"] = get_index_by_name_Process;
          processMap_["get_indexes"] = get_indexes_Process;
          processMap_["get_index_names"] = get_index_names_Process;
          processMap_["create_role"] = create_role_Process;
          processMap_["drop_role"] = drop_role_Process;
          processMap_["get_role_names"] = get_role_names_Process;
          processMap_["grant_role"] = grant_role_Process;
          processMap_["revoke_role"] = revoke_role_Process;
          processMap_["list_roles"] = list_roles_Process;
          processMap_["get_privilege_set"] = get_privilege_set_Process;
          processMap_["list_privileges"] = list_privileges_Process;
          processMap_["grant_privileges"] = grant_privileges_Process;
          processMap_["revoke_privileges"] = revoke_privileges_Process;
          processMap_["get_delegation_token"] = get_delegation_token_Process;
          processMap_["get_delegation_token_with_signature"] = get_delegation_token_with_signature_Process;
          processMap_["renew_delegation_token"] = renew_delegation_token_Process;
          processMap_["cancel_delegation_token"] = cancel_delegation_token_Process;
        }

        /// <summary>
        /// Declared with new, so it hides the base Process and is the one used only when the call
        /// is made through this type. It returns true when the message was fully handled, including
        /// the unknown-method case, and false only when an IOException escapes. Any other exception
        /// thrown while reading or by a handler is not caught here and reaches the caller.
        /// </summary>
        public new bool Process(TProtocol iprot, TProtocol oprot)
        {
          try
          {
            // Consumes the message header; msg.Name selects the handler and msg.SeqID is echoed
            // back so the client can pair the reply with its request.
            TMessage msg = iprot.ReadMessageBegin();
            ProcessFunction fn;
            // TryGetValue leaves fn null on a miss instead of throwing, so an unregistered name
            // falls into the branch below.
            processMap_.TryGetValue(msg.Name, out fn);
            if (fn == null)
            {
              // Skips the whole argument struct so the input is positioned after this message.
              // Without it, the unread arguments would be parsed as the next message header.
              TProtocolUtil.Skip(iprot, TType.Struct);
              iprot.ReadMessageEnd();
              // For example, a client calling "get_tabel" receives an UnknownMethod error whose
              // text is Invalid method name: 'get_tabel'.
              TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
              // The error goes out as an Exception-type message under the request's own name and
              // sequence id, so the client reports it for the call it made.
              oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
              x.Write(oprot);
              oprot.WriteMessageEnd();
              oprot.Transport.Flush();
              // True keeps the connection serving further messages; an unknown name is treated as
              // a per-call error, not a transport failure.
              return true;
            }
            // The handler reads the rest of the message itself and writes and flushes its own
            // reply; Process adds nothing after it returns.
            fn(msg.SeqID, iprot, oprot);
          }
          catch (IOException)
          {
            // An IOException during reading, handling or writing is reported only as false, which
            // tells the caller the exchange on this transport did not complete.
            return false;
          }
          return true;
        }

        /// <summary>
        /// Shows the pattern every handler here follows. It reads the args struct from iprot, ends
        /// the input message, and calls iface_. Each declared exception is caught into its numbered
        /// field O1, O2 or O3, and the result is written as a Reply with the caller's seqid. An
        /// exception type not listed in the catch clauses escapes before anything is written, so
        /// the client gets no reply from this method.
        /// </summary>
        public void create_database_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          create_database_args args = new create_database_args();
          args.Read(iprot);
          // The input message is finished before the implementation runs, so the request is fully
          // consumed even if the call fails.
          iprot.ReadMessageEnd();
          create_database_result result = new create_database_result();
          try {
            // create_database returns nothing, so result.Success is never set. On success the
            // reply carries a result whose exception fields are all unset.
            iface_.create_database(args.Database);
          } catch (AlreadyExistsException o1) {
            result.O1 = o1;
          } catch (InvalidObjectException o2) {
            result.O2 = o2;
          } catch (MetaException o3) {
            result.O3 = o3;
          }
          // Reply type plus the incoming seqid lets the client's matching receive accept this
          // message as the answer to its call.
          oprot.WriteMessageBegin(new TMessage("create_database", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          // Flushing pushes the reply out of any buffered transport; without it the client could
          // wait on bytes that never leave this side.
          oprot.Transport.Flush();
        }

        public void get_database_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_database_args args = new get_database_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_database_result result = new get_database_result();
          try {
            // Success is assigned only if the call returns. When it throws, Success keeps its
            // default and the matching exception field is filled instead.
            result.Success = iface_.get_database(args.Name);
          } catch (NoSuchObjectException o1) {
            result.O1 = o1;
          } catch (MetaException o2) {
            // Here NoSuchObjectException goes to O1 and MetaException to O2; the slot a given
            // exception type lands in differs between methods, so each result type has to be read
            // on its own.
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("get_database", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void drop_database_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          drop_database_args args = new drop_database_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          drop_database_result result = new drop_database_result();
          try {
            // The DeleteData flag from the request is handed on unchanged; this layer does not act
            // on it.
            iface_.drop_database(args.Name, args.DeleteData);
          } catch (NoSuchObjectException o1) {
            result.O1 = o1;
          } catch (InvalidOperationException o2) {
            result.O2 = o2;
          } catch (MetaException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("drop_database", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_databases_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_databases_args args = new get_databases_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_databases_result result = new get_databases_result();
          try {
            // Pattern is forwarded as received; any matching rules belong to the implementation.
            result.Success = iface_.get_databases(args.Pattern);
          } catch (MetaException o1) {
            result.O1 = o1;
          }
          oprot.WriteMessageBegin(new TMessage("get_databases", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_all_databases_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_all_databases_args args = new get_all_databases_args();
          // The args struct for this call carries no values the handler uses, but it is still read
          // so the input stream advances past the request body.
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_all_databases_result result = new get_all_databases_result();
          try {
            result.Success = iface_.get_all_databases();
          } catch (MetaException o1) {
            result.O1 = o1;
          }
          oprot.WriteMessageBegin(new TMessage("get_all_databases", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void alter_database_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          alter_database_args args = new alter_database_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          alter_database_result result = new alter_database_result();
          try {
            // MetaException takes O1 and NoSuchObjectException O2 here, the reverse of
            // get_database.
            iface_.alter_database(args.Dbname, args.Db);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (NoSuchObjectException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("alter_database", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_type_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_type_args args = new get_type_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_type_result result = new get_type_result();
          try {
            // get_type maps MetaException to O1 and NoSuchObjectException to O2, the same order as
            // alter_database.
            result.Success = iface_.get_type(args.Name);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (NoSuchObjectException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("get_type", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void create_type_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          create_type_args args = new create_type_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          create_type_result result = new create_type_result();
          try {
            // create_type returns a value into Success and maps three exception types, in the
            // order AlreadyExists, InvalidObject, Meta.
            result.Success = iface_.create_type(args.Type);
          } catch (AlreadyExistsException o1) {
            result.O1 = o1;
          } catch (InvalidObjectException o2) {
            result.O2 = o2;
          } catch (MetaException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("create_type", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void drop_type_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          drop_type_args args = new drop_type_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          drop_type_result result = new drop_type_result();
          try {
            // Like get_type, drop_type returns a value, and MetaException comes before
            // NoSuchObjectException in the slot order.
            result.Success = iface_.drop_type(args.Type);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (NoSuchObjectException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("drop_type", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_type_all_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_type_all_args args = new get_type_all_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_type_all_result result = new get_type_all_result();
          try {
            // Only MetaException is caught, and it is stored in O2; no O1 field is set by this
            // handler.
            result.Success = iface_.get_type_all(args.Name);
          } catch (MetaException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("get_type_all", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_fields_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_fields_args args = new get_fields_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_fields_result result = new get_fields_result();
          try {
            // Both database and table name are forwarded. Three separate exception types are
            // caught, so a client can tell a missing table (O2) from a missing database (O3).
            result.Success = iface_.get_fields(args.Db_name, args.Table_name);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (UnknownTableException o2) {
            result.O2 = o2;
          } catch (UnknownDBException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("get_fields", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_schema_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_schema_args args = new get_schema_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_schema_result result = new get_schema_result();
          try {
            // Same argument and exception layout as get_fields; only the method called and the
            // reply name differ.
            result.Success = iface_.get_schema(args.Db_name, args.Table_name);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (UnknownTableException o2) {
            result.O2 = o2;
          } catch (UnknownDBException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("get_schema", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void create_table_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          create_table_args args = new create_table_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          create_table_result result = new create_table_result();
          try {
            // create_table is the one call shown with four caught exception types.
            // NoSuchObjectException lands in O4 after the three that create_database also
            // declares.
            iface_.create_table(args.Tbl);
          } catch (AlreadyExistsException o1) {
            result.O1 = o1;
          } catch (InvalidObjectException o2) {
            result.O2 = o2;
          } catch (MetaException o3) {
            result.O3 = o3;
          } catch (NoSuchObjectException o4) {
            result.O4 = o4;
          }
          oprot.WriteMessageBegin(new TMessage("create_table", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void drop_table_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          drop_table_args args = new drop_table_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          drop_table_result result = new drop_table_result();
          try {
            // Catches only into O1 and O3; O2 is not filled by this handler.
            iface_.drop_table(args.Dbname, args.Name, args.DeleteData);
          } catch (NoSuchObjectException o1) {
            result.O1 = o1;
          } catch (MetaException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("drop_table", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_tables_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_tables_args args = new get_tables_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_tables_result result = new get_tables_result();
          try {
            // Database name and pattern are passed through; only MetaException is mapped into the
            // result.
            result.Success = iface_.get_tables(args.Db_name, args.Pattern);
          } catch (MetaException o1) {
            result.O1 = o1;
          }
          oprot.WriteMessageBegin(new TMessage("get_tables", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_all_tables_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_all_tables_args args = new get_all_tables_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_all_tables_result result = new get_all_tables_result();
          try {
            // Lists tables for the given database name with no pattern argument.
            result.Success = iface_.get_all_tables(args.Db_name);
          } catch (MetaException o1) {
            result.O1 = o1;
          }
          oprot.WriteMessageBegin(new TMessage("get_all_tables", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_table_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_table_args args = new get_table_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_table_result result = new get_table_result();
          try {
            // Database and table name select the table; MetaException fills O1 and
            // NoSuchObjectException O2.
            result.Success = iface_.get_table(args.Dbname, args.Tbl_name);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (NoSuchObjectException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("get_table", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void alter_table_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          alter_table_args args = new alter_table_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          alter_table_result result = new alter_table_result();
          try {
            // Passes the current database and table name together with the replacement table
            // object New_tbl. InvalidOperationException goes to O1 and MetaException to O2.
            iface_.alter_table(args.Dbname, args.Tbl_name, args.New_tbl);
          } catch (InvalidOperationException o1) {
            result.O1 = o1;
          } catch (MetaException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("alter_table", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void add_partition_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          add_partition_args args = new add_partition_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          add_partition_result result = new add_partition_result();
          try {
            // The value returned by add_partition is sent back in Success; the partition sent in
            // the request is not echoed by this handler.
            result.Success = iface_.add_partition(args.New_part);
          } catch (InvalidObjectException o1) {
            result.O1 = o1;
          } catch (AlreadyExistsException o2) {
            result.O2 = o2;
          } catch (MetaException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("add_partition", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void append_partition_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          append_partition_args args = new append_partition_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          append_partition_result result = new append_partition_result();
          try {
            // Identifies the partition by its list of values, Part_vals; the exception layout
            // matches add_partition.
            result.Success = iface_.append_partition(args.Db_name, args.Tbl_name, args.Part_vals);
          } catch (InvalidObjectException o1) {
            result.O1 = o1;
          } catch (AlreadyExistsException o2) {
            result.O2 = o2;
          } catch (MetaException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("append_partition", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void append_partition_by_name_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          append_partition_by_name_args args = new append_partition_by_name_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          append_partition_by_name_result result = new append_partition_by_name_result();
          try {
            // Same as append_partition but identifies the partition by its name string, Part_name,
            // instead of a list of values.
            result.Success = iface_.append_partition_by_name(args.Db_name, args.Tbl_name, args.Part_name);
          } catch (InvalidObjectException o1) {
            result.O1 = o1;
          } catch (AlreadyExistsException o2) {
            result.O2 = o2;
          } catch (MetaException o3) {
            result.O3 = o3;
          }
          oprot.WriteMessageBegin(new TMessage("append_partition_by_name", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void drop_partition_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          drop_partition_args args = new drop_partition_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          drop_partition_result result = new drop_partition_result();
          try {
            // drop_partition returns a value, unlike the void drop_database and drop_table, so
            // Success is set when the call completes.
            result.Success = iface_.drop_partition(args.Db_name, args.Tbl_name, args.Part_vals, args.DeleteData);
          } catch (NoSuchObjectException o1) {
            result.O1 = o1;
          } catch (MetaException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("drop_partition", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void drop_partition_by_name_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          drop_partition_by_name_args args = new drop_partition_by_name_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          drop_partition_by_name_result result = new drop_partition_by_name_result();
          try {
            // Name-based counterpart of drop_partition, forwarding Part_name and DeleteData with
            // the same O1/O2 mapping.
            result.Success = iface_.drop_partition_by_name(args.Db_name, args.Tbl_name, args.Part_name, args.DeleteData);
          } catch (NoSuchObjectException o1) {
            result.O1 = o1;
          } catch (MetaException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("drop_partition_by_name", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_partition_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_partition_args args = new get_partition_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_partition_result result = new get_partition_result();
          try {
            // Values-based lookup of a single partition; MetaException is O1 and
            // NoSuchObjectException O2.
            result.Success = iface_.get_partition(args.Db_name, args.Tbl_name, args.Part_vals);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (NoSuchObjectException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("get_partition", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_partition_with_auth_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_partition_with_auth_args args = new get_partition_with_auth_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_partition_with_auth_result result = new get_partition_with_auth_result();
          try {
            // Adds the user name and group names from the request to the values-based lookup. They
            // are forwarded to the implementation without inspection here.
            result.Success = iface_.get_partition_with_auth(args.Db_name, args.Tbl_name, args.Part_vals, args.User_name, args.Group_names);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (NoSuchObjectException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("get_partition_with_auth", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          oprot.Transport.Flush();
        }

        public void get_partition_by_name_Process(int seqid, TProtocol iprot, TProtocol oprot)
        {
          get_partition_by_name_args args = new get_partition_by_name_args();
          args.Read(iprot);
          iprot.ReadMessageEnd();
          get_partition_by_name_result result = new get_partition_by_name_result();
          try {
            // Name-based lookup of a single partition with the same exception slots as
            // get_partition.
            result.Success = iface_.get_partition_by_name(args.Db_name, args.Tbl_name, args.Part_name);
          } catch (MetaException o1) {
            result.O1 = o1;
          } catch (NoSuchObjectException o2) {
            result.O2 = o2;
          }
          oprot.WriteMessageBegin(new TMessage("get_partition_by_name", TMessageType.Reply, seqid)); 
          result.Write(oprot);
          oprot.WriteMessageEnd();
          // Flush last, after the message is closed, so the complete reply for
          // get_partition_by_name leaves the transport together.
          oprot.Transport.Flush();
        }

      }

  }
}
