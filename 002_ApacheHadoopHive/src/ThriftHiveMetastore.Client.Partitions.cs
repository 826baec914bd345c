/*
 * Blocking client calls to a Hive metastore service over Thrift, covering partition append, drop,
 * lookup, listing, alteration, config lookup, partition-name parsing and index creation. Each
 * public call runs a send half and then a receive half. The send half writes a Call message tagged
 * with seqid_, fills and serializes an args struct on oprot_, and flushes. The receive half reads
 * the reply from iprot_ and returns the success field or rethrows the exception the server set.
 * All calls share the same oprot_, iprot_ and seqid_, and no reply's sequence id is compared here,
 * so one request must be fully received before the next is sent.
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
    public partial class Client : Facebook.FB303.FacebookService.Client, Apache.Hadoop.Hive.ThriftHiveMetastore.Iface {
      /// <summary>
      /// Receive half of append_partition_by_name: it decodes a reply already waiting on iprot_ and
      /// maps it to either a returned Partition or a thrown exception, checking success first and
      /// then the o1, o2 and o3 exception slots.
      /// </summary>
      public Apache.Hadoop.Hive.Partition recv_append_partition_by_name() {
        // The message header is read first because its type decides how the body is decoded. An
        // Exception-type reply carries a TApplicationException in its body instead of a result
        // struct.
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message is closed before throwing, so the protocol sits past this reply and the
          // next call starts on a clean message boundary.
          iprot_.ReadMessageEnd();
          throw x;
        }
        append_partition_by_name_result result = new append_partition_by_name_result();
        // Result.Read fills whichever result fields the server sent and marks them in __isset.
        // Fields that were not sent keep their default values and stay unmarked.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The order of these checks decides the outcome. Success wins over any exception field.
        // For example, a reply carrying only o2 skips success and o1 and throws O2.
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
        // Reached when the reply set no field at all, neither success nor any declared exception.
        // The call fails with MissingResult instead of returning null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "append_partition_by_name failed: unknown result");
      }

      /// <summary>
      /// Synchronous drop by a list of partition values. If send throws, recv is never called. If
      /// recv throws, the server's declared exception reaches the caller unchanged.
      /// </summary>
      public bool drop_partition(string db_name, string tbl_name, List<string> part_vals, bool deleteData)
      {
        send_drop_partition(db_name, tbl_name, part_vals, deleteData);
        return recv_drop_partition();
      }

      /// <summary>
      /// Writes the call name, the Call message type and the current seqid_, then the four
      /// arguments, inside one message.
      /// </summary>
      public void send_drop_partition(string db_name, string tbl_name, List<string> part_vals, bool deleteData)
      {
        oprot_.WriteMessageBegin(new TMessage("drop_partition", TMessageType.Call, seqid_));
        drop_partition_args args = new drop_partition_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_vals = part_vals;
        args.DeleteData = deleteData;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // On a buffered transport the request may stay in memory until Flush. Without the flush,
        // the following recv would wait for a reply to a request the server never received.
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Returns the server's bool. __isset.success marks presence rather than truth, so a false
      /// result is returned as false and does not fall through to MissingResult. Only o1 and o2 are
      /// declared exception slots.
      /// </summary>
      public bool recv_drop_partition()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        drop_partition_result result = new drop_partition_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "drop_partition failed: unknown result");
      }

      /// <summary>
      /// Same as drop_partition, except the partition is named by one part_name string instead of a
      /// list of values.
      /// </summary>
      public bool drop_partition_by_name(string db_name, string tbl_name, string part_name, bool deleteData)
      {
        send_drop_partition_by_name(db_name, tbl_name, part_name, deleteData);
        return recv_drop_partition_by_name();
      }

      /// <summary>
      /// Part_name is written into the args struct as given. This client neither parses nor
      /// validates it.
      /// </summary>
      public void send_drop_partition_by_name(string db_name, string tbl_name, string part_name, bool deleteData)
      {
        oprot_.WriteMessageBegin(new TMessage("drop_partition_by_name", TMessageType.Call, seqid_));
        drop_partition_by_name_args args = new drop_partition_by_name_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_name = part_name;
        args.DeleteData = deleteData;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Decodes the drop-by-name reply. It returns the bool when present, otherwise throws O1,
      /// then O2, then MissingResult, in that order.
      /// </summary>
      public bool recv_drop_partition_by_name()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        drop_partition_by_name_result result = new drop_partition_by_name_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "drop_partition_by_name failed: unknown result");
      }

      /// <summary>
      /// Looks up one partition by its list of values and returns the Partition the server sent.
      /// </summary>
      public Apache.Hadoop.Hive.Partition get_partition(string db_name, string tbl_name, List<string> part_vals)
      {
        send_get_partition(db_name, tbl_name, part_vals);
        return recv_get_partition();
      }

      /// <summary>
      /// The part_vals list is assigned by reference to the args struct and written immediately, so
      /// the caller's list is read during this call.
      /// </summary>
      public void send_get_partition(string db_name, string tbl_name, List<string> part_vals)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partition", TMessageType.Call, seqid_));
        get_partition_args args = new get_partition_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_vals = part_vals;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Checks success, then o1, then o2. When several are set, the first one in that order
      /// decides the result.
      /// </summary>
      public Apache.Hadoop.Hive.Partition recv_get_partition()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partition_result result = new get_partition_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partition failed: unknown result");
      }

      /// <summary>
      /// Same lookup as get_partition, with user_name and group_names also sent to the server in
      /// the request.
      /// </summary>
      public Apache.Hadoop.Hive.Partition get_partition_with_auth(string db_name, string tbl_name, List<string> part_vals, string user_name, List<string> group_names)
      {
        send_get_partition_with_auth(db_name, tbl_name, part_vals, user_name, group_names);
        return recv_get_partition_with_auth();
      }

      /// <summary>
      /// All five arguments go into one get_partition_with_auth_args struct. Null lists or names
      /// are handed to args.Write unchanged.
      /// </summary>
      public void send_get_partition_with_auth(string db_name, string tbl_name, List<string> part_vals, string user_name, List<string> group_names)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partition_with_auth", TMessageType.Call, seqid_));
        get_partition_with_auth_args args = new get_partition_with_auth_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_vals = part_vals;
        args.User_name = user_name;
        args.Group_names = group_names;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Decodes the with-auth lookup reply using the same success, o1, o2 and MissingResult order
      /// as recv_get_partition.
      /// </summary>
      public Apache.Hadoop.Hive.Partition recv_get_partition_with_auth()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partition_with_auth_result result = new get_partition_with_auth_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partition_with_auth failed: unknown result");
      }

      /// <summary>
      /// Looks up one partition by its name string rather than by a list of values.
      /// </summary>
      public Apache.Hadoop.Hive.Partition get_partition_by_name(string db_name, string tbl_name, string part_name)
      {
        send_get_partition_by_name(db_name, tbl_name, part_name);
        return recv_get_partition_by_name();
      }

      public void send_get_partition_by_name(string db_name, string tbl_name, string part_name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partition_by_name", TMessageType.Call, seqid_));
        get_partition_by_name_args args = new get_partition_by_name_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_name = part_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Returns the decoded Partition, or throws O1 or O2 when the server set one of them,
      /// otherwise MissingResult.
      /// </summary>
      public Apache.Hadoop.Hive.Partition recv_get_partition_by_name()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partition_by_name_result result = new get_partition_by_name_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partition_by_name failed: unknown result");
      }

      /// <summary>
      /// Lists partitions of a table. max_parts is a 16-bit short and is sent to the server
      /// unchanged, with no range check on this side.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> get_partitions(string db_name, string tbl_name, short max_parts)
      {
        send_get_partitions(db_name, tbl_name, max_parts);
        return recv_get_partitions();
      }

      /// <summary>
      /// Builds get_partitions_args from the database name, table name and max_parts, then writes
      /// and flushes it as one Call message.
      /// </summary>
      public void send_get_partitions(string db_name, string tbl_name, short max_parts)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partitions", TMessageType.Call, seqid_));
        get_partitions_args args = new get_partitions_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Max_parts = max_parts;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Returns the list exactly as decoded from the reply. An empty list counts as success
      /// because its presence flag is set.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> recv_get_partitions()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partitions_result result = new get_partitions_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partitions failed: unknown result");
      }

      /// <summary>
      /// Listing variant that also sends user_name and group_names alongside max_parts.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> get_partitions_with_auth(string db_name, string tbl_name, short max_parts, string user_name, List<string> group_names)
      {
        send_get_partitions_with_auth(db_name, tbl_name, max_parts, user_name, group_names);
        return recv_get_partitions_with_auth();
      }

      public void send_get_partitions_with_auth(string db_name, string tbl_name, short max_parts, string user_name, List<string> group_names)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partitions_with_auth", TMessageType.Call, seqid_));
        get_partitions_with_auth_args args = new get_partitions_with_auth_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Max_parts = max_parts;
        args.User_name = user_name;
        args.Group_names = group_names;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Decodes the listing reply with the same precedence as recv_get_partitions: success, then
      /// O1, then O2.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> recv_get_partitions_with_auth()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partitions_with_auth_result result = new get_partitions_with_auth_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partitions_with_auth failed: unknown result");
      }

      /// <summary>
      /// Lists partition names instead of Partition objects, limited by the same short max_parts.
      /// </summary>
      public List<string> get_partition_names(string db_name, string tbl_name, short max_parts)
      {
        send_get_partition_names(db_name, tbl_name, max_parts);
        return recv_get_partition_names();
      }

      public void send_get_partition_names(string db_name, string tbl_name, short max_parts)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partition_names", TMessageType.Call, seqid_));
        get_partition_names_args args = new get_partition_names_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Max_parts = max_parts;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// This reply declares only an o2 exception slot. A reply with none of success or o2 set ends
      /// in MissingResult.
      /// </summary>
      public List<string> recv_get_partition_names()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partition_names_result result = new get_partition_names_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partition_names failed: unknown result");
      }

      /// <summary>
      /// Lists partitions that match a partial list of values, which are sent together with
      /// max_parts.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> get_partitions_ps(string db_name, string tbl_name, List<string> part_vals, short max_parts)
      {
        send_get_partitions_ps(db_name, tbl_name, part_vals, max_parts);
        return recv_get_partitions_ps();
      }

      public void send_get_partitions_ps(string db_name, string tbl_name, List<string> part_vals, short max_parts)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partitions_ps", TMessageType.Call, seqid_));
        get_partitions_ps_args args = new get_partitions_ps_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_vals = part_vals;
        args.Max_parts = max_parts;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Only o1 is checked here. Any reply without success or o1 set produces MissingResult.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> recv_get_partitions_ps()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partitions_ps_result result = new get_partitions_ps_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partitions_ps failed: unknown result");
      }

      /// <summary>
      /// Partial-value listing that also carries user_name and group_names, for six request fields
      /// in total.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> get_partitions_ps_with_auth(string db_name, string tbl_name, List<string> part_vals, short max_parts, string user_name, List<string> group_names)
      {
        send_get_partitions_ps_with_auth(db_name, tbl_name, part_vals, max_parts, user_name, group_names);
        return recv_get_partitions_ps_with_auth();
      }

      /// <summary>
      /// The fields are filled in the same order as the parameters. Each one is a separate field of
      /// the args struct, so setter order does not affect the encoding.
      /// </summary>
      public void send_get_partitions_ps_with_auth(string db_name, string tbl_name, List<string> part_vals, short max_parts, string user_name, List<string> group_names)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partitions_ps_with_auth", TMessageType.Call, seqid_));
        get_partitions_ps_with_auth_args args = new get_partitions_ps_with_auth_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_vals = part_vals;
        args.Max_parts = max_parts;
        args.User_name = user_name;
        args.Group_names = group_names;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Decodes the reply with success first, then O1, then O2, then MissingResult.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> recv_get_partitions_ps_with_auth()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partitions_ps_with_auth_result result = new get_partitions_ps_with_auth_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partitions_ps_with_auth failed: unknown result");
      }

      /// <summary>
      /// Name-only counterpart of get_partitions_ps, returning strings instead of Partition
      /// objects.
      /// </summary>
      public List<string> get_partition_names_ps(string db_name, string tbl_name, List<string> part_vals, short max_parts)
      {
        send_get_partition_names_ps(db_name, tbl_name, part_vals, max_parts);
        return recv_get_partition_names_ps();
      }

      public void send_get_partition_names_ps(string db_name, string tbl_name, List<string> part_vals, short max_parts)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partition_names_ps", TMessageType.Call, seqid_));
        get_partition_names_ps_args args = new get_partition_names_ps_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Part_vals = part_vals;
        args.Max_parts = max_parts;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Declares only o1. This differs from recv_get_partition_names, which declares only o2, so
      /// the two listings surface different exception types.
      /// </summary>
      public List<string> recv_get_partition_names_ps()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partition_names_ps_result result = new get_partition_names_ps_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partition_names_ps failed: unknown result");
      }

      /// <summary>
      /// Sends the filter string as given. It is neither parsed nor validated here, so malformed
      /// filters are reported by the server through the reply.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> get_partitions_by_filter(string db_name, string tbl_name, string filter, short max_parts)
      {
        send_get_partitions_by_filter(db_name, tbl_name, filter, max_parts);
        return recv_get_partitions_by_filter();
      }

      public void send_get_partitions_by_filter(string db_name, string tbl_name, string filter, short max_parts)
      {
        oprot_.WriteMessageBegin(new TMessage("get_partitions_by_filter", TMessageType.Call, seqid_));
        get_partitions_by_filter_args args = new get_partitions_by_filter_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Filter = filter;
        args.Max_parts = max_parts;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Returns the partitions matching the filter, or throws O1 or O2 when the server set one of
      /// them.
      /// </summary>
      public List<Apache.Hadoop.Hive.Partition> recv_get_partitions_by_filter()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_partitions_by_filter_result result = new get_partitions_by_filter_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_partitions_by_filter failed: unknown result");
      }

      /// <summary>
      /// Has no return value, but still waits for the reply so that server-side failures reach the
      /// caller as exceptions.
      /// </summary>
      public void alter_partition(string db_name, string tbl_name, Apache.Hadoop.Hive.Partition new_part)
      {
        send_alter_partition(db_name, tbl_name, new_part);
        recv_alter_partition();
      }

      /// <summary>
      /// Serializes the whole new_part object into the args struct together with the database and
      /// table names.
      /// </summary>
      public void send_alter_partition(string db_name, string tbl_name, Apache.Hadoop.Hive.Partition new_part)
      {
        oprot_.WriteMessageBegin(new TMessage("alter_partition", TMessageType.Call, seqid_));
        alter_partition_args args = new alter_partition_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.New_part = new_part;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// The result struct has no success field, so a reply with neither o1 nor o2 set is treated
      /// as completion instead of MissingResult.
      /// </summary>
      public void recv_alter_partition()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        alter_partition_result result = new alter_partition_result();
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
      /// Asks the server for a configuration value. defaultValue travels in the request, so any
      /// fallback to it is decided by the server, not by this client.
      /// </summary>
      public string get_config_value(string name, string defaultValue)
      {
        send_get_config_value(name, defaultValue);
        return recv_get_config_value();
      }

      public void send_get_config_value(string name, string defaultValue)
      {
        oprot_.WriteMessageBegin(new TMessage("get_config_value", TMessageType.Call, seqid_));
        get_config_value_args args = new get_config_value_args();
        args.Name = name;
        args.DefaultValue = defaultValue;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Returns the decoded string, or throws O1 when it is set. A reply carrying neither ends in
      /// MissingResult.
      /// </summary>
      public string recv_get_config_value()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_config_value_result result = new get_config_value_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_config_value failed: unknown result");
      }

      /// <summary>
      /// Sends a partition name and receives the list of values that the server derives from it.
      /// </summary>
      public List<string> partition_name_to_vals(string part_name)
      {
        send_partition_name_to_vals(part_name);
        return recv_partition_name_to_vals();
      }

      public void send_partition_name_to_vals(string part_name)
      {
        oprot_.WriteMessageBegin(new TMessage("partition_name_to_vals", TMessageType.Call, seqid_));
        partition_name_to_vals_args args = new partition_name_to_vals_args();
        args.Part_name = part_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Only o1 is a declared exception here. Anything else with success unset becomes
      /// MissingResult.
      /// </summary>
      public List<string> recv_partition_name_to_vals()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        partition_name_to_vals_result result = new partition_name_to_vals_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "partition_name_to_vals failed: unknown result");
      }

      /// <summary>
      /// Like partition_name_to_vals, but the server returns a Dictionary keyed by string instead
      /// of an ordered list.
      /// </summary>
      public Dictionary<string, string> partition_name_to_spec(string part_name)
      {
        send_partition_name_to_spec(part_name);
        return recv_partition_name_to_spec();
      }

      public void send_partition_name_to_spec(string part_name)
      {
        oprot_.WriteMessageBegin(new TMessage("partition_name_to_spec", TMessageType.Call, seqid_));
        partition_name_to_spec_args args = new partition_name_to_spec_args();
        args.Part_name = part_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Returns the Dictionary as decoded. When the server sends a map with no entries, it is
      /// still returned as success.
      /// </summary>
      public Dictionary<string, string> recv_partition_name_to_spec()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        partition_name_to_spec_result result = new partition_name_to_spec_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "partition_name_to_spec failed: unknown result");
      }

      /// <summary>
      /// Creates an index by sending both the Index definition and its backing Table, and returns
      /// the Index the server sends back.
      /// </summary>
      public Apache.Hadoop.Hive.Index add_index(Apache.Hadoop.Hive.Index new_index, Apache.Hadoop.Hive.Table index_table)
      {
        send_add_index(new_index, index_table);
        return recv_add_index();
      }

      public void send_add_index(Apache.Hadoop.Hive.Index new_index, Apache.Hadoop.Hive.Table index_table)
      {
        oprot_.WriteMessageBegin(new TMessage("add_index", TMessageType.Call, seqid_));
        add_index_args args = new add_index_args();
        args.New_index = new_index;
        args.Index_table = index_table;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Checks three exception slots after success, in the order O1, O2, O3. For example, a reply
      /// with only o3 set falls past success, o1 and o2 and throws O3.
      /// </summary>
      public Apache.Hadoop.Hive.Index recv_add_index()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        add_index_result result = new add_index_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "add_index failed: unknown result");
      }

    }
  }
}
