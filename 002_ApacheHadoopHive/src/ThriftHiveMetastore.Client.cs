/*
 * Implements the caller's side of the Hive metastore remote calls over Thrift, each as a blocking
 * request and reply on the protocols kept by the base FacebookService client. Every public
 * operation calls its send_ method, which writes a Call message with a fixed method name, the
 * inherited seqid_ and an args struct, then flushes, and after that its recv_ method, which reads
 * the reply. A reply of type Exception is thrown as a TApplicationException; otherwise a result
 * struct is read, and its success value or one of its declared errors decides the outcome. Because
 * replies are read in stream order, each send_ must be followed by its own recv_ before another
 * request is sent on the same client.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.Hadoop.Hive
{
  public partial class ThriftHiveMetastore {
    public partial class Client : Facebook.FB303.FacebookService.Client, ThriftHiveMetastore.Iface {
      /// <summary>
      /// Uses one protocol for both directions, so requests and replies go over the same transport
      /// object. Passing it twice lets the two-argument constructor serve this case too.
      /// </summary>
      public Client(TProtocol prot) : this(prot, prot)
      {
      }

      /// <summary>
      /// The base class keeps these as iprot_ and oprot_; every send_ below writes only to oprot_
      /// and every recv_ reads only from iprot_.
      /// </summary>
      public Client(TProtocol iprot, TProtocol oprot) : base(iprot, oprot)
      {
      }


      /// <summary>
      /// Blocks until the server answers. A void operation with no error set in the reply counts as
      /// success, and a declared server error comes back as a thrown exception.
      /// </summary>
      public void create_database(Database database)
      {
        send_create_database(database);
        recv_create_database();
      }

      public void send_create_database(Database database)
      {
        // The string in the message header is how the server picks the handler, so it must match
        // the remote method name exactly. TMessageType.Call marks a request that expects a reply,
        // and seqid_ is sent as it is, with no change in this file.
        oprot_.WriteMessageBegin(new TMessage("create_database", TMessageType.Call, seqid_));
        create_database_args args = new create_database_args();
        args.Database = database;
        // Serializes the fields set on the args struct just above; a field left unset here is not
        // sent.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Without this flush, a buffering transport could hold the request while recv_ waits for a
        // reply.
        oprot_.Transport.Flush();
      }

      public void recv_create_database()
      {
        // Blocks until a reply header arrives. Neither msg.Name nor msg.SeqID is compared with the
        // request, so the reply is taken to belong to the last call sent.
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception message carries a Thrift-level TApplicationException in place of the result
        // struct, so the result is never read on this path.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message end is consumed before throwing so the input protocol is left at the start
          // of the next message.
          iprot_.ReadMessageEnd();
          throw x;
        }
        create_database_result result = new create_database_result();
        // Reading fills in whichever fields the server sent and sets the matching __isset flags,
        // which are the only way the checks below can tell a field that was sent from one left at
        // its default.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The errors are checked in the order o1, o2, o3, and the first one set is thrown, so if
        // the server ever sets more than one, only the lowest-numbered one is seen.
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        if (result.__isset.o3) {
          throw result.O3;
        }
        // When no error flag is set, the call has succeeded; a void operation has no success field
        // to check.
        return;
      }

      public Database get_database(string name)
      {
        send_get_database(name);
        return recv_get_database();
      }

      public void send_get_database(string name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_database", TMessageType.Call, seqid_));
        get_database_args args = new get_database_args();
        args.Name = name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Database recv_get_database()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_database_result result = new get_database_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Success is tested before any error flag. For example, a reply with success set returns
        // that Database even if an error flag were also set.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        // This is reached only when the reply sets neither success nor any declared error, so an
        // empty result struct becomes a MissingResult exception rather than a null return.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_database failed: unknown result");
      }

      public void drop_database(string name, bool deleteData)
      {
        send_drop_database(name, deleteData);
        recv_drop_database();
      }

      public void send_drop_database(string name, bool deleteData)
      {
        oprot_.WriteMessageBegin(new TMessage("drop_database", TMessageType.Call, seqid_));
        drop_database_args args = new drop_database_args();
        args.Name = name;
        // The flag is sent as given; what the server does with stored data depends on it and is
        // not decided here.
        args.DeleteData = deleteData;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public void recv_drop_database()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        drop_database_result result = new drop_database_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        if (result.__isset.o3) {
          throw result.O3;
        }
        return;
      }

      /// <summary>
      /// The pattern is sent unchanged, and any matching happens on the server. An empty list in
      /// the success field is still a success.
      /// </summary>
      public List<string> get_databases(string pattern)
      {
        send_get_databases(pattern);
        return recv_get_databases();
      }

      public void send_get_databases(string pattern)
      {
        oprot_.WriteMessageBegin(new TMessage("get_databases", TMessageType.Call, seqid_));
        get_databases_args args = new get_databases_args();
        args.Pattern = pattern;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<string> recv_get_databases()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_databases_result result = new get_databases_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_databases failed: unknown result");
      }

      /// <summary>
      /// Takes no arguments, yet send_get_all_databases still writes an empty args struct, because
      /// the message body must be a struct.
      /// </summary>
      public List<string> get_all_databases()
      {
        send_get_all_databases();
        return recv_get_all_databases();
      }

      public void send_get_all_databases()
      {
        oprot_.WriteMessageBegin(new TMessage("get_all_databases", TMessageType.Call, seqid_));
        get_all_databases_args args = new get_all_databases_args();
        // Writes the struct even though it has no fields; leaving it out would leave the server
        // without the body it reads.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<string> recv_get_all_databases()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_all_databases_result result = new get_all_databases_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_all_databases failed: unknown result");
      }

      /// <summary>
      /// Sends both the name and a full Database value; the reply carries no value, only a possible
      /// o1 or o2 error.
      /// </summary>
      public void alter_database(string dbname, Database db)
      {
        send_alter_database(dbname, db);
        recv_alter_database();
      }

      public void send_alter_database(string dbname, Database db)
      {
        oprot_.WriteMessageBegin(new TMessage("alter_database", TMessageType.Call, seqid_));
        alter_database_args args = new alter_database_args();
        args.Dbname = dbname;
        args.Db = db;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public void recv_alter_database()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        alter_database_result result = new alter_database_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        return;
      }

      /// <summary>
      /// If the Apache.Hadoop.Hive namespace declares a Type, that type takes precedence over
      /// System.Type, even though System is imported by a using directive.
      /// </summary>
      public Type get_type(string name)
      {
        send_get_type(name);
        return recv_get_type();
      }

      public void send_get_type(string name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_type", TMessageType.Call, seqid_));
        get_type_args args = new get_type_args();
        args.Name = name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Type recv_get_type()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_type_result result = new get_type_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_type failed: unknown result");
      }

      /// <summary>
      /// The bool comes from the result struct, so a false sent by the server is a valid answer.
      /// That false is still returned because __isset.success, not the value itself, marks a reply.
      /// </summary>
      public bool create_type(Type type)
      {
        send_create_type(type);
        return recv_create_type();
      }

      public void send_create_type(Type type)
      {
        oprot_.WriteMessageBegin(new TMessage("create_type", TMessageType.Call, seqid_));
        create_type_args args = new create_type_args();
        args.Type = type;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public bool recv_create_type()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        create_type_result result = new create_type_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        // This operation declares three errors; o3 is checked last, so it is thrown only when o1
        // and o2 are both unset.
        if (result.__isset.o3) {
          throw result.O3;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "create_type failed: unknown result");
      }

      /// <summary>
      /// Despite its parameter name, the argument is a string sent as the args Type field, and not
      /// a Type struct.
      /// </summary>
      public bool drop_type(string type)
      {
        send_drop_type(type);
        return recv_drop_type();
      }

      public void send_drop_type(string type)
      {
        oprot_.WriteMessageBegin(new TMessage("drop_type", TMessageType.Call, seqid_));
        drop_type_args args = new drop_type_args();
        args.Type = type;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public bool recv_drop_type()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        drop_type_result result = new drop_type_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "drop_type failed: unknown result");
      }

      /// <summary>
      /// Returns the server's map as read, keyed by string; a reply without success set never
      /// yields an empty map, only MissingResult.
      /// </summary>
      public Dictionary<string, Type> get_type_all(string name)
      {
        send_get_type_all(name);
        return recv_get_type_all();
      }

      public void send_get_type_all(string name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_type_all", TMessageType.Call, seqid_));
        get_type_all_args args = new get_type_all_args();
        args.Name = name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Dictionary<string, Type> recv_get_type_all()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_type_all_result result = new get_type_all_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Only o2 is checked for this operation, so a reply with no success and no o2 goes
        // straight to MissingResult.
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_type_all failed: unknown result");
      }

      /// <summary>
      /// Takes the same two names as get_schema and returns the same list type; the two differ only
      /// in the method name sent and therefore in the server handler that runs.
      /// </summary>
      public List<FieldSchema> get_fields(string db_name, string table_name)
      {
        send_get_fields(db_name, table_name);
        return recv_get_fields();
      }

      public void send_get_fields(string db_name, string table_name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_fields", TMessageType.Call, seqid_));
        get_fields_args args = new get_fields_args();
        args.Db_name = db_name;
        args.Table_name = table_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<FieldSchema> recv_get_fields()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_fields_result result = new get_fields_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        if (result.__isset.o3) {
          throw result.O3;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_fields failed: unknown result");
      }

      public List<FieldSchema> get_schema(string db_name, string table_name)
      {
        send_get_schema(db_name, table_name);
        return recv_get_schema();
      }

      public void send_get_schema(string db_name, string table_name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_schema", TMessageType.Call, seqid_));
        get_schema_args args = new get_schema_args();
        args.Db_name = db_name;
        args.Table_name = table_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<FieldSchema> recv_get_schema()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_schema_result result = new get_schema_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        if (result.__isset.o3) {
          throw result.O3;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_schema failed: unknown result");
      }

      /// <summary>
      /// Void, with four declared errors; on success nothing is returned.
      /// </summary>
      public void create_table(Table tbl)
      {
        send_create_table(tbl);
        recv_create_table();
      }

      public void send_create_table(Table tbl)
      {
        oprot_.WriteMessageBegin(new TMessage("create_table", TMessageType.Call, seqid_));
        create_table_args args = new create_table_args();
        args.Tbl = tbl;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public void recv_create_table()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        create_table_result result = new create_table_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        if (result.__isset.o3) {
          throw result.O3;
        }
        // o4 is checked only after o1 to o3 are all unset.
        if (result.__isset.o4) {
          throw result.O4;
        }
        return;
      }

      /// <summary>
      /// All three values go into one args struct, so the table name alone does not identify the
      /// table without its database name.
      /// </summary>
      public void drop_table(string dbname, string name, bool deleteData)
      {
        send_drop_table(dbname, name, deleteData);
        recv_drop_table();
      }

      public void send_drop_table(string dbname, string name, bool deleteData)
      {
        oprot_.WriteMessageBegin(new TMessage("drop_table", TMessageType.Call, seqid_));
        drop_table_args args = new drop_table_args();
        args.Dbname = dbname;
        args.Name = name;
        args.DeleteData = deleteData;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public void recv_drop_table()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        drop_table_result result = new drop_table_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.o1) {
          throw result.O1;
        }
        // This reply is checked for o1 and then o3, so the numbering of the checked errors skips
        // o2.
        if (result.__isset.o3) {
          throw result.O3;
        }
        return;
      }

      /// <summary>
      /// A table listing for a single database, filtered on the server by pattern; only o1 is a
      /// declared error.
      /// </summary>
      public List<string> get_tables(string db_name, string pattern)
      {
        send_get_tables(db_name, pattern);
        return recv_get_tables();
      }

      public void send_get_tables(string db_name, string pattern)
      {
        oprot_.WriteMessageBegin(new TMessage("get_tables", TMessageType.Call, seqid_));
        get_tables_args args = new get_tables_args();
        args.Db_name = db_name;
        args.Pattern = pattern;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<string> recv_get_tables()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_tables_result result = new get_tables_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_tables failed: unknown result");
      }

      /// <summary>
      /// Same reply handling as get_tables, without a pattern argument.
      /// </summary>
      public List<string> get_all_tables(string db_name)
      {
        send_get_all_tables(db_name);
        return recv_get_all_tables();
      }

      public void send_get_all_tables(string db_name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_all_tables", TMessageType.Call, seqid_));
        get_all_tables_args args = new get_all_tables_args();
        args.Db_name = db_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<string> recv_get_all_tables()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_all_tables_result result = new get_all_tables_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_all_tables failed: unknown result");
      }

      /// <summary>
      /// A successful reply returns the Table from the result; o1 and o2 are the declared errors,
      /// in that order.
      /// </summary>
      public Table get_table(string dbname, string tbl_name)
      {
        send_get_table(dbname, tbl_name);
        return recv_get_table();
      }

      public void send_get_table(string dbname, string tbl_name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_table", TMessageType.Call, seqid_));
        get_table_args args = new get_table_args();
        args.Dbname = dbname;
        args.Tbl_name = tbl_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Table recv_get_table()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_table_result result = new get_table_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_table failed: unknown result");
      }

      /// <summary>
      /// Sends the existing names together with the replacement Table, so the server can find the
      /// old table even if new_tbl changes its name fields.
      /// </summary>
      public void alter_table(string dbname, string tbl_name, Table new_tbl)
      {
        send_alter_table(dbname, tbl_name, new_tbl);
        recv_alter_table();
      }

      public void send_alter_table(string dbname, string tbl_name, Table new_tbl)
      {
        oprot_.WriteMessageBegin(new TMessage("alter_table", TMessageType.Call, seqid_));
        alter_table_args args = new alter_table_args();
        args.Dbname = dbname;
        args.Tbl_name = tbl_name;
        args.New_tbl = new_tbl;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public void recv_alter_table()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        alter_table_result result = new alter_table_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        return;
      }

      /// <summary>
      /// Returns the Partition from the server's reply, which is a separately read object and not
      /// the new_part that was sent.
      /// </summary>
      public Partition add_partition(Partition new_part)
      {
        send_add_partition(new_part);
        return recv_add_partition();
      }

      public void send_add_partition(Partition new_part)
      {
        oprot_.WriteMessageBegin(new TMessage("add_partition", TMessageType.Call, seqid_));
        add_partition_args args = new add_partition_args();
        args.New_part = new_part;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Partition recv_add_partition()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        add_partition_result result = new add_partition_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        if (result.__isset.o3) {
          throw result.O3;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "add_partition failed: unknown result");
      }

      /// <summary>
      /// part_vals is sent as an ordered list, so the position of each value in it is part of the
      /// request.
      /// </summary>
      public Partition append_partition(string db_name, string tbl_name, List<string> part_vals)
      {
        send_append_partition(db_name, tbl_name, part_vals);
        return recv_append_partition();
      }

      public void send_append_partition(string db_name, string tbl_name, List<string> part_vals)
      {
        oprot_.WriteMessageBegin(new TMessage("append_partition", TMessageType.Call, seqid_));
        append_partition_args args = new append_partition_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_vals = part_vals;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Partition recv_append_partition()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        append_partition_result result = new append_partition_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        if (result.__isset.o3) {
          throw result.O3;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "append_partition failed: unknown result");
      }

      /// <summary>
      /// Names the partition with one string where append_partition uses a list of values; the
      /// reply handling is the same pattern as above.
      /// </summary>
      public Partition append_partition_by_name(string db_name, string tbl_name, string part_name)
      {
        send_append_partition_by_name(db_name, tbl_name, part_name);
        return recv_append_partition_by_name();
      }

      /// <summary>
      /// This writes and flushes only the request. The reply then waits on the input stream, and
      /// the next recv_ call on this client will read it first.
      /// </summary>
      public void send_append_partition_by_name(string db_name, string tbl_name, string part_name)
      {
        oprot_.WriteMessageBegin(new TMessage("append_partition_by_name", TMessageType.Call, seqid_));
        append_partition_by_name_args args = new append_partition_by_name_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_name = part_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }
    }

  }
}
