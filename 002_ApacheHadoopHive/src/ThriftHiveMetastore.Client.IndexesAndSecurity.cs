/*
 * Provides the blocking client side of the index, role, privilege and delegation-token calls of
 * the metastore service over Thrift. Each public call runs its send_ method and then its recv_
 * method on the same client. The send_ method writes a Call message naming the operation, tagged
 * with seqid_, serializes an args struct to oprot_ and flushes the transport. The recv_ method
 * reads the reply from iprot_ and does one of three things: it returns the success value, throws
 * the first declared exception that is set, or throws a TApplicationException. The client shares
 * oprot_, iprot_ and seqid_ with every other call, so a send_ and its recv_ must run as a pair
 * before the next call starts.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Protocol;

namespace Apache.Hadoop.Hive
{
  public partial class ThriftHiveMetastore {
    public partial class Client : Facebook.FB303.FacebookService.Client, Apache.Hadoop.Hive.ThriftHiveMetastore.Iface {
      /// <summary>
      /// Blocking call with no return value: it finishes normally when the server reports no error,
      /// and otherwise throws out of recv_alter_index.
      /// </summary>
      public void alter_index(string dbname, string base_tbl_name, string idx_name, Apache.Hadoop.Hive.Index new_idx)
      {
        // The order matters: recv_alter_index reads the next reply waiting on iprot_, so the
        // request must be flushed first or the read waits for a reply that never comes.
        send_alter_index(dbname, base_tbl_name, idx_name, new_idx);
        recv_alter_index();
      }

      /// <summary>
      /// Can be called alone to split the call into two halves, but a matching recv_alter_index
      /// must come next before any other call uses this client, since replies are read in arrival
      /// order.
      /// </summary>
      public void send_alter_index(string dbname, string base_tbl_name, string idx_name, Apache.Hadoop.Hive.Index new_idx)
      {
        // The header carries the operation name the server dispatches on, the Call type, and the
        // client's current seqid_; this method does not change seqid_.
        oprot_.WriteMessageBegin(new TMessage("alter_index", TMessageType.Call, seqid_));
        // The args struct holds the four parameters as named fields, and its Write emits them
        // between the message begin and end written here.
        alter_index_args args = new alter_index_args();
        args.Dbname = dbname;
        args.Base_tbl_name = base_tbl_name;
        args.Idx_name = idx_name;
        args.New_idx = new_idx;
        // Parameters are written as they stand at this moment, so the caller's Index object is
        // serialized in its state at the time of the call.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Without the flush a buffered transport may keep the request locally, and the following
        // read on iprot_ would block.
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Consumes exactly one reply message, so the protocol is left at a message boundary for the
      /// next call whatever path is taken out of this method.
      /// </summary>
      public void recv_alter_index()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception-type reply means the server failed at the framework level, for example in
        // dispatch, rather than through one of the operation's declared exceptions.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message end is read before throwing so the input stream stays aligned even though
          // the call fails.
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct is filled from the reply body, and its __isset flags record which
        // fields the server actually sent.
        alter_index_result result = new alter_index_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // O1 is checked before O2, so if both were set the caller sees only O1.
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        // This operation has no success field, so a reply with no exception flag set is how
        // success is reported.
        return;
      }

      /// <summary>
      /// Returns the server's boolean outcome; a false value is returned normally, and only errors
      /// come back as exceptions.
      /// </summary>
      public bool drop_index_by_name(string db_name, string tbl_name, string index_name, bool deleteData)
      {
        send_drop_index_by_name(db_name, tbl_name, index_name, deleteData);
        // The send and receive halves run back to back so the reply read is the one for this
        // request.
        return recv_drop_index_by_name();
      }

      public void send_drop_index_by_name(string db_name, string tbl_name, string index_name, bool deleteData)
      {
        oprot_.WriteMessageBegin(new TMessage("drop_index_by_name", TMessageType.Call, seqid_));
        drop_index_by_name_args args = new drop_index_by_name_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Index_name = index_name;
        args.DeleteData = deleteData;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// A set success flag wins over the exception fields: if the server filled success, the value
      /// is returned even when O1 or O2 is also set.
      /// </summary>
      public bool recv_drop_index_by_name()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        drop_index_by_name_result result = new drop_index_by_name_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The test is on the isset flag, not the value, so a success value of false still returns
        // here instead of reaching MissingResult.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        // Reached only when the reply set none of success, O1 or O2, for example an empty result
        // struct, so the caller still gets an error instead of a default value.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "drop_index_by_name failed: unknown result");
      }

      /// <summary>
      /// Returns the Index object decoded from the reply, or throws O1, O2 or a
      /// TApplicationException from the receive step.
      /// </summary>
      public Apache.Hadoop.Hive.Index get_index_by_name(string db_name, string tbl_name, string index_name)
      {
        send_get_index_by_name(db_name, tbl_name, index_name);
        return recv_get_index_by_name();
      }

      public void send_get_index_by_name(string db_name, string tbl_name, string index_name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_index_by_name", TMessageType.Call, seqid_));
        get_index_by_name_args args = new get_index_by_name_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        args.Index_name = index_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Apache.Hadoop.Hive.Index recv_get_index_by_name()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_index_by_name_result result = new get_index_by_name_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The returned object is the one built by result.Read, so the caller owns a fresh instance
        // decoded from the reply.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_index_by_name failed: unknown result");
      }

      /// <summary>
      /// Fetches Index objects for one table; max_indexes is sent unchanged, and the server decides
      /// how to use it.
      /// </summary>
      public List<Apache.Hadoop.Hive.Index> get_indexes(string db_name, string tbl_name, short max_indexes)
      {
        send_get_indexes(db_name, tbl_name, max_indexes);
        return recv_get_indexes();
      }

      public void send_get_indexes(string db_name, string tbl_name, short max_indexes)
      {
        oprot_.WriteMessageBegin(new TMessage("get_indexes", TMessageType.Call, seqid_));
        get_indexes_args args = new get_indexes_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        // Max_indexes is a 16-bit short, so callers can pass only values from -32768 to 32767; the
        // client does no checking of the range.
        args.Max_indexes = max_indexes;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<Apache.Hadoop.Hive.Index> recv_get_indexes()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_indexes_result result = new get_indexes_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          // The list comes straight from the decoded result, so an empty list is a valid answer
          // and differs from the MissingResult error path.
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_indexes failed: unknown result");
      }

      /// <summary>
      /// Works like get_indexes but the reply holds only index names as strings.
      /// </summary>
      public List<string> get_index_names(string db_name, string tbl_name, short max_indexes)
      {
        send_get_index_names(db_name, tbl_name, max_indexes);
        return recv_get_index_names();
      }

      public void send_get_index_names(string db_name, string tbl_name, short max_indexes)
      {
        oprot_.WriteMessageBegin(new TMessage("get_index_names", TMessageType.Call, seqid_));
        get_index_names_args args = new get_index_names_args();
        args.Db_name = db_name;
        args.Tbl_name = tbl_name;
        // The limit is passed through as given, in the same way as in send_get_indexes.
        args.Max_indexes = max_indexes;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<string> recv_get_index_names()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_index_names_result result = new get_index_names_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Only O2 is checked for this call, so a reply that sets neither success nor O2 ends in
        // the MissingResult exception below.
        if (result.__isset.o2) {
          throw result.O2;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_index_names failed: unknown result");
      }

      /// <summary>
      /// Sends a whole Role struct and returns the server's boolean reply, following the same
      /// send-then-receive pattern as the index calls.
      /// </summary>
      public bool create_role(Apache.Hadoop.Hive.Role role)
      {
        send_create_role(role);
        return recv_create_role();
      }

      public void send_create_role(Apache.Hadoop.Hive.Role role)
      {
        oprot_.WriteMessageBegin(new TMessage("create_role", TMessageType.Call, seqid_));
        create_role_args args = new create_role_args();
        // The args field refers to the caller's Role object, so it is serialized as it is when
        // Write runs.
        args.Role = role;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public bool recv_create_role()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        create_role_result result = new create_role_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          // Role calls check only O1, so O1 is the one declared failure that reaches the caller as
          // its own exception.
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "create_role failed: unknown result");
      }

      /// <summary>
      /// Identifies the role by name alone and returns the boolean success value from the reply.
      /// </summary>
      public bool drop_role(string role_name)
      {
        send_drop_role(role_name);
        return recv_drop_role();
      }

      public void send_drop_role(string role_name)
      {
        oprot_.WriteMessageBegin(new TMessage("drop_role", TMessageType.Call, seqid_));
        drop_role_args args = new drop_role_args();
        args.Role_name = role_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public bool recv_drop_role()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        drop_role_result result = new drop_role_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "drop_role failed: unknown result");
      }

      /// <summary>
      /// Takes no parameters, yet it still goes through the same send and receive halves and needs
      /// its reply read before the next call.
      /// </summary>
      public List<string> get_role_names()
      {
        send_get_role_names();
        return recv_get_role_names();
      }

      public void send_get_role_names()
      {
        oprot_.WriteMessageBegin(new TMessage("get_role_names", TMessageType.Call, seqid_));
        // An args struct with no fields is still written, so the request body is an empty struct
        // that the server can parse like any other.
        get_role_names_args args = new get_role_names_args();
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<string> recv_get_role_names()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_role_names_result result = new get_role_names_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          // A set success flag holding an empty list returns that list; only a missing success
          // flag leads on to the O1 and MissingResult checks.
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_role_names failed: unknown result");
      }

      /// <summary>
      /// Grants a role to a principal, sending the grantor and grant_option as well so the server
      /// can record who granted it and how.
      /// </summary>
      public bool grant_role(string role_name, string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type, string grantor, Apache.Hadoop.Hive.PrincipalType grantorType, bool grant_option)
      {
        send_grant_role(role_name, principal_name, principal_type, grantor, grantorType, grant_option);
        return recv_grant_role();
      }

      public void send_grant_role(string role_name, string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type, string grantor, Apache.Hadoop.Hive.PrincipalType grantorType, bool grant_option)
      {
        oprot_.WriteMessageBegin(new TMessage("grant_role", TMessageType.Call, seqid_));
        grant_role_args args = new grant_role_args();
        args.Role_name = role_name;
        args.Principal_name = principal_name;
        // Two separate PrincipalType values are sent, one for the grantee and one for the grantor,
        // and they are set independently.
        args.Principal_type = principal_type;
        args.Grantor = grantor;
        args.GrantorType = grantorType;
        args.Grant_option = grant_option;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// Same decoding order as the other boolean calls: success first, then O1, then
      /// MissingResult.
      /// </summary>
      public bool recv_grant_role()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        grant_role_result result = new grant_role_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "grant_role failed: unknown result");
      }

      /// <summary>
      /// Mirror of grant_role, but it sends only the role and the principal, with no grantor or
      /// grant option.
      /// </summary>
      public bool revoke_role(string role_name, string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type)
      {
        send_revoke_role(role_name, principal_name, principal_type);
        return recv_revoke_role();
      }

      public void send_revoke_role(string role_name, string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type)
      {
        oprot_.WriteMessageBegin(new TMessage("revoke_role", TMessageType.Call, seqid_));
        revoke_role_args args = new revoke_role_args();
        args.Role_name = role_name;
        args.Principal_name = principal_name;
        args.Principal_type = principal_type;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public bool recv_revoke_role()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        revoke_role_result result = new revoke_role_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "revoke_role failed: unknown result");
      }

      /// <summary>
      /// Lists roles for the principal given by name and type, and returns the decoded list of Role
      /// structs.
      /// </summary>
      public List<Apache.Hadoop.Hive.Role> list_roles(string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type)
      {
        send_list_roles(principal_name, principal_type);
        return recv_list_roles();
      }

      public void send_list_roles(string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type)
      {
        oprot_.WriteMessageBegin(new TMessage("list_roles", TMessageType.Call, seqid_));
        list_roles_args args = new list_roles_args();
        args.Principal_name = principal_name;
        args.Principal_type = principal_type;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<Apache.Hadoop.Hive.Role> recv_list_roles()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        list_roles_result result = new list_roles_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "list_roles failed: unknown result");
      }

      /// <summary>
      /// Asks for privileges on one object for a user and a list of group names, and returns a
      /// single PrincipalPrivilegeSet.
      /// </summary>
      public Apache.Hadoop.Hive.PrincipalPrivilegeSet get_privilege_set(Apache.Hadoop.Hive.HiveObjectRef hiveObject, string user_name, List<string> group_names)
      {
        send_get_privilege_set(hiveObject, user_name, group_names);
        return recv_get_privilege_set();
      }

      public void send_get_privilege_set(Apache.Hadoop.Hive.HiveObjectRef hiveObject, string user_name, List<string> group_names)
      {
        oprot_.WriteMessageBegin(new TMessage("get_privilege_set", TMessageType.Call, seqid_));
        get_privilege_set_args args = new get_privilege_set_args();
        args.HiveObject = hiveObject;
        args.User_name = user_name;
        // The caller's list is assigned by reference and not copied, so its contents at the moment
        // of Write are what gets sent.
        args.Group_names = group_names;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public Apache.Hadoop.Hive.PrincipalPrivilegeSet recv_get_privilege_set()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_privilege_set_result result = new get_privilege_set_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The returned set is the instance decoded by result.Read, not any object supplied by the
        // caller.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_privilege_set failed: unknown result");
      }

      /// <summary>
      /// Filters privileges by principal and object reference and returns each matching
      /// HiveObjectPrivilege as decoded from the reply.
      /// </summary>
      public List<Apache.Hadoop.Hive.HiveObjectPrivilege> list_privileges(string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type, Apache.Hadoop.Hive.HiveObjectRef hiveObject)
      {
        send_list_privileges(principal_name, principal_type, hiveObject);
        return recv_list_privileges();
      }

      public void send_list_privileges(string principal_name, Apache.Hadoop.Hive.PrincipalType principal_type, Apache.Hadoop.Hive.HiveObjectRef hiveObject)
      {
        oprot_.WriteMessageBegin(new TMessage("list_privileges", TMessageType.Call, seqid_));
        list_privileges_args args = new list_privileges_args();
        args.Principal_name = principal_name;
        args.Principal_type = principal_type;
        args.HiveObject = hiveObject;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public List<Apache.Hadoop.Hive.HiveObjectPrivilege> recv_list_privileges()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        list_privileges_result result = new list_privileges_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "list_privileges failed: unknown result");
      }

      /// <summary>
      /// Sends a whole PrivilegeBag in one message, so the grant goes to the server as a single
      /// request with one boolean reply.
      /// </summary>
      public bool grant_privileges(Apache.Hadoop.Hive.PrivilegeBag privileges)
      {
        send_grant_privileges(privileges);
        return recv_grant_privileges();
      }

      public void send_grant_privileges(Apache.Hadoop.Hive.PrivilegeBag privileges)
      {
        oprot_.WriteMessageBegin(new TMessage("grant_privileges", TMessageType.Call, seqid_));
        grant_privileges_args args = new grant_privileges_args();
        args.Privileges = privileges;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public bool recv_grant_privileges()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        grant_privileges_result result = new grant_privileges_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "grant_privileges failed: unknown result");
      }

      /// <summary>
      /// Same shape as grant_privileges but with the revoke operation name, so the server tells the
      /// two apart only by message name.
      /// </summary>
      public bool revoke_privileges(Apache.Hadoop.Hive.PrivilegeBag privileges)
      {
        send_revoke_privileges(privileges);
        return recv_revoke_privileges();
      }

      public void send_revoke_privileges(Apache.Hadoop.Hive.PrivilegeBag privileges)
      {
        oprot_.WriteMessageBegin(new TMessage("revoke_privileges", TMessageType.Call, seqid_));
        revoke_privileges_args args = new revoke_privileges_args();
        args.Privileges = privileges;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public bool recv_revoke_privileges()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        revoke_privileges_result result = new revoke_privileges_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "revoke_privileges failed: unknown result");
      }

      /// <summary>
      /// Requests a token string for the given renewer principal; the string is returned as
      /// received, with no parsing on the client.
      /// </summary>
      public string get_delegation_token(string renewer_kerberos_principal_name)
      {
        send_get_delegation_token(renewer_kerberos_principal_name);
        return recv_get_delegation_token();
      }

      public void send_get_delegation_token(string renewer_kerberos_principal_name)
      {
        oprot_.WriteMessageBegin(new TMessage("get_delegation_token", TMessageType.Call, seqid_));
        get_delegation_token_args args = new get_delegation_token_args();
        args.Renewer_kerberos_principal_name = renewer_kerberos_principal_name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public string recv_get_delegation_token()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_delegation_token_result result = new get_delegation_token_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_delegation_token failed: unknown result");
      }

      /// <summary>
      /// Same as get_delegation_token but it also sends token_signature as a second string field in
      /// the args struct.
      /// </summary>
      public string get_delegation_token_with_signature(string renewer_kerberos_principal_name, string token_signature)
      {
        send_get_delegation_token_with_signature(renewer_kerberos_principal_name, token_signature);
        return recv_get_delegation_token_with_signature();
      }

      public void send_get_delegation_token_with_signature(string renewer_kerberos_principal_name, string token_signature)
      {
        oprot_.WriteMessageBegin(new TMessage("get_delegation_token_with_signature", TMessageType.Call, seqid_));
        get_delegation_token_with_signature_args args = new get_delegation_token_with_signature_args();
        args.Renewer_kerberos_principal_name = renewer_kerberos_principal_name;
        args.Token_signature = token_signature;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public string recv_get_delegation_token_with_signature()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        get_delegation_token_with_signature_result result = new get_delegation_token_with_signature_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "get_delegation_token_with_signature failed: unknown result");
      }

      /// <summary>
      /// Returns the 64-bit value from the reply unchanged; like the other calls it throws when the
      /// server sets O1 or sets nothing.
      /// </summary>
      public long renew_delegation_token(string token_str_form)
      {
        send_renew_delegation_token(token_str_form);
        return recv_renew_delegation_token();
      }

      public void send_renew_delegation_token(string token_str_form)
      {
        oprot_.WriteMessageBegin(new TMessage("renew_delegation_token", TMessageType.Call, seqid_));
        renew_delegation_token_args args = new renew_delegation_token_args();
        args.Token_str_form = token_str_form;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      /// <summary>
      /// A success flag is checked before the value is used, because a long field has a default of
      /// zero that cannot be told apart from a real zero result without the flag.
      /// </summary>
      public long recv_renew_delegation_token()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        renew_delegation_token_result result = new renew_delegation_token_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.o1) {
          throw result.O1;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "renew_delegation_token failed: unknown result");
      }

      /// <summary>
      /// Void call: success is shown only by recv_cancel_delegation_token returning without
      /// throwing.
      /// </summary>
      public void cancel_delegation_token(string token_str_form)
      {
        send_cancel_delegation_token(token_str_form);
        recv_cancel_delegation_token();
      }

      public void send_cancel_delegation_token(string token_str_form)
      {
        oprot_.WriteMessageBegin(new TMessage("cancel_delegation_token", TMessageType.Call, seqid_));
        cancel_delegation_token_args args = new cancel_delegation_token_args();
        args.Token_str_form = token_str_form;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public void recv_cancel_delegation_token()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        cancel_delegation_token_result result = new cancel_delegation_token_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Only O1 is declared for this call, so a reply without it counts as success and there is
        // no MissingResult case.
        if (result.__isset.o1) {
          throw result.O1;
        }
        // The explicit return ends the void receive once the reply has been fully read and no
        // exception was found.
        return;
      }
    }
  }
}
