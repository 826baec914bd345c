/*
 * Exercises the metastore over real Thrift wiring, so each call crosses a socket and the binary
 * protocol in both directions. For every test, the constructor starts a TThreadPoolServer on a
 * free loopback port, with a fresh in-memory HiveMetastore behind the Processor, then opens a
 * buffered socket client to it. Each test then drives the generated Client and checks both
 * returned values and declared exceptions. Dispose closes the client side before stopping the
 * server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Apache.Hadoop.Hive;
using Thrift;
using Thrift.Protocol;
using Thrift.Server;
using Thrift.Transport;
using Xunit;

namespace Tests
{
  /// <summary>
  /// 002's calls as its callers make them: a Client over a socket to the Processor, which the
  /// metastore stand-in serves. Each test has a server and a connection of its own.
  /// </summary>
  public class HiveMetastoreTests : IDisposable
  {
    /// <summary>
    /// State shared by one test: the background server, the client's transport, and the protocol
    /// and Client built on it. The unknown-method test also writes to the protocol and transport
    /// directly.
    /// </summary>
    private readonly TThreadPoolServer server;
    private readonly TTransport transport;
    private readonly TProtocol protocol;
    private readonly ThriftHiveMetastore.Client client;

    public HiveMetastoreTests()
    {
      // Binding to port 0 lets the OS choose an unused port. Reading it back and stopping the
      // listener frees that number for TServerSocket.
      TcpListener free = new TcpListener(IPAddress.Loopback, 0);
      free.Start();
      int port = ((IPEndPoint)free.LocalEndpoint).Port;
      free.Stop();
      TServerSocket socket = new TServerSocket(port);
      // Listening here, before Serve runs on another thread, means the port is already bound when
      // transport.Open connects below.
      socket.Listen();
      // The warehouse directory setting is what ConfigAndPartitionNames expects get_config_value
      // to return.
      Dictionary<string, string> settings = new Dictionary<string, string> { { "hive.metastore.warehouse.dir", "/warehouse" } };
      server = new TThreadPoolServer(new ThriftHiveMetastore.Processor(new HiveMetastore(settings)), socket);
      // Serve loops on Accept and blocks, so it runs on its own thread. IsBackground keeps a
      // still-running server from holding the test process open.
      new Thread(server.Serve) { IsBackground = true }.Start();
      // No Timeout is set on the TSocket, so ReadTimeout stays 0 and every read waits without
      // limit. The buffered transport takes its timeout from the socket beneath it.
      transport = new TBufferedTransport(new TSocket("localhost", port));
      protocol = new TBinaryProtocol(transport);
      client = new ThriftHiveMetastore.Client(protocol);
      // Connects only after the Client is built. The server thread is already listening, so the
      // connect does not depend on thread timing.
      transport.Open();
    }

    public void Dispose()
    {
      // Closes the client connection first, then the server socket. Closing the server socket
      // makes Accept throw, and Serve then returns.
      transport.Close();
      server.Stop();
    }

    private static List<FieldSchema> Columns(params string[] names)
    {
      // Every column gets type "string" and an empty comment; calling with no names gives an empty
      // list.
      return names.Select(n => new FieldSchema { Name = n, Type = "string", Comment = "" }).ToList();
    }

    private void CreateTable(string db, string name, params string[] partitionKeys)
    {
      // Builds a table with columns url and hits. Any partition keys passed in become
      // PartitionKeys, so get_schema returns the columns followed by those keys.
      client.create_table(new Table {
        DbName = db, TableName = name, Owner = "ann",
        Sd = new StorageDescriptor { Cols = Columns("url", "hits"), Location = "/warehouse/" + name, SerdeInfo = new SerDeInfo { Name = name, Parameters = new Dictionary<string, string>() } },
        PartitionKeys = Columns(partitionKeys),
        Parameters = new Dictionary<string, string>()
      });
    }

    private Database CreateDatabase(string name)
    {
      // Returns the object it sent, so a test can change it and pass it back to alter_database.
      Database db = new Database { Name = name, Description = name + " data", LocationUri = "/warehouse/" + name, Parameters = new Dictionary<string, string> { { "owner", "ann" } } };
      client.create_database(db);
      return db;
    }

    [Fact]
    public void Databases()
    {
      CreateDatabase("sales");
      CreateDatabase("staff");
      CreateDatabase("web");

      Database sales = client.get_database("sales");
      Assert.Equal("sales data", sales.Description);
      Assert.Equal("ann", sales.Parameters["owner"]);
      // The server's order is not asserted, so results are sorted before comparing. "s*" should
      // match sales and staff but not web, and "sales|w*" should match one exact name or a prefix.
      Assert.Equal(new[] { "sales", "staff" }, client.get_databases("s*").OrderBy(n => n));
      Assert.Equal(new[] { "sales", "web" }, client.get_databases("sales|w*").OrderBy(n => n));
      sales.Description = "orders";
      client.alter_database("sales", sales);
      Assert.Equal("orders", client.get_database("sales").Description);
      client.drop_database("staff", true);
      Assert.Equal(new[] { "sales", "web" }, client.get_all_databases().OrderBy(n => n));
      // A duplicate name is rejected even when every other field of the database is unset.
      Assert.Throws<AlreadyExistsException>(() => client.create_database(new Database { Name = "web" }));
      CreateTable("web", "visits");
      // Fully qualified because System.InvalidOperationException is also in scope. Dropping "web"
      // with false must fail while it still holds a table. The test uses Apache.Hadoop.Hive.Type
      // and Index for the same reason.
      Assert.Throws<Apache.Hadoop.Hive.InvalidOperationException>(() => client.drop_database("web", false));
    }

    [Fact]
    public void Types()
    {
      // A type can be defined by a field list, as point is, or by Type1 and Type2, as pair is.
      Assert.True(client.create_type(new Apache.Hadoop.Hive.Type { Name = "point", Fields = Columns("x", "y") }));
      Assert.True(client.create_type(new Apache.Hadoop.Hive.Type { Name = "pair", Type1 = "string", Type2 = "int" }));

      Assert.Equal(new[] { "x", "y" }, client.get_type("point").Fields.Select(f => f.Name));
      // get_type_all returns a map keyed by type name; pair is its own key here.
      Assert.Equal("int", client.get_type_all("pair")["pair"].Type2);
      Assert.Throws<AlreadyExistsException>(() => client.create_type(new Apache.Hadoop.Hive.Type { Name = "pair" }));
      Assert.True(client.drop_type("point"));
      Assert.Throws<NoSuchObjectException>(() => client.get_type("point"));
      Assert.Equal("pair", client.get_type("pair").Name);
    }

    [Fact]
    public void Tables()
    {
      CreateDatabase("web");
      CreateTable("web", "visits", "ds");
      CreateTable("web", "views");
      CreateTable("web", "users");

      Assert.Equal(new[] { "views", "visits" }, client.get_tables("web", "v*").OrderBy(n => n));
      // get_fields gives the columns only, while get_schema appends the partition key ds after
      // them.
      Assert.Equal(new[] { "url", "hits" }, client.get_fields("web", "visits").Select(f => f.Name));
      Assert.Equal(new[] { "url", "hits", "ds" }, client.get_schema("web", "visits").Select(f => f.Name));
      Table users = client.get_table("web", "users");
      Assert.Equal("ann", users.Owner);
      users.Owner = "bob";
      client.alter_table("web", "users", users);
      Assert.Equal("bob", client.get_table("web", "users").Owner);
      client.drop_table("web", "views", true);
      Assert.Equal(new[] { "users", "visits" }, client.get_all_tables("web").OrderBy(n => n));
      // Creating a table in a database that does not exist is expected to raise
      // NoSuchObjectException. A dropped table then raises UnknownTableException from get_fields,
      // and NoSuchObjectException when dropped again.
      Assert.Throws<NoSuchObjectException>(() => CreateTable("nowhere", "t"));
      Assert.Throws<UnknownTableException>(() => client.get_fields("web", "views"));
      Assert.Throws<NoSuchObjectException>(() => client.drop_table("web", "views", true));
    }

    private Partition NewPartition(params string[] values)
    {
      // Reuses the storage descriptor of the stored visits table, so the table must exist before
      // this is called.
      return new Partition { DbName = "web", TableName = "visits", Values = values.ToList(), Sd = client.get_table("web", "visits").Sd, Parameters = new Dictionary<string, string>() };
    }

    [Fact]
    public void Partitions()
    {
      CreateDatabase("web");
      CreateTable("web", "visits", "ds", "hr");
      // Partitions are added three ways. add_partition takes values in the partition object, and
      // append_partition takes a value list. append_partition_by_name parses "ds=2011-01-02/hr=12"
      // into values in key order.
      client.add_partition(NewPartition("2011-01-01", "12"));
      client.append_partition("web", "visits", new List<string> { "2011-01-01", "13" });
      Assert.Equal(new[] { "2011-01-02", "12" }, client.append_partition_by_name("web", "visits", "ds=2011-01-02/hr=12").Values);

      Assert.Equal("visits", client.get_partition("web", "visits", new List<string> { "2011-01-01", "13" }).TableName);
      Assert.Equal(new[] { "2011-01-02", "12" }, client.get_partition_by_name("web", "visits", "ds=2011-01-02/hr=12").Values);
      // A limit of -1 returns all three partitions, while 2 caps the result at two.
      Assert.Equal(3, client.get_partitions("web", "visits", -1).Count);
      Assert.Equal(2, client.get_partitions("web", "visits", 2).Count);
      // Compared without sorting, so names must come back as key=value pairs joined by '/', in
      // this order.
      Assert.Equal(new[] { "ds=2011-01-01/hr=12", "ds=2011-01-01/hr=13", "ds=2011-01-02/hr=12" }, client.get_partition_names("web", "visits", -1));
      // A partial value list names only a prefix of the keys: ds=2011-01-01 matches the hr=12 and
      // hr=13 partitions.
      Assert.Equal(2, client.get_partitions_ps("web", "visits", new List<string> { "2011-01-01" }, -1).Count);
      // An empty string leaves that key open. Here ds is open and hr is 12, which selects one
      // partition per day.
      Assert.Equal(new[] { "ds=2011-01-01/hr=12", "ds=2011-01-02/hr=12" }, client.get_partition_names_ps("web", "visits", new List<string> { "", "12" }, -1));
      Assert.Single(client.get_partitions_by_filter("web", "visits", "ds = \"2011-01-01\" and hr = \"13\"", -1));
      // The filter compares ds with a number rather than a quoted string and is expected to fail
      // with MetaException.
      Assert.Throws<MetaException>(() => client.get_partitions_by_filter("web", "visits", "ds > 1", -1));
      Partition p = NewPartition("2011-01-01", "12");
      p.Parameters["rows"] = "42";
      // The altered partition carries rows=42 in its parameters, and get_partition reads that
      // value back.
      client.alter_partition("web", "visits", p);
      Assert.Equal("42", client.get_partition("web", "visits", p.Values).Parameters["rows"]);
      Assert.True(client.drop_partition("web", "visits", p.Values, true));
      Assert.True(client.drop_partition_by_name("web", "visits", "ds=2011-01-02/hr=12", true));
      // Of the three partitions, two were dropped above, leaving only hr=13.
      Assert.Equal(new[] { "ds=2011-01-01/hr=13" }, client.get_partition_names("web", "visits", -1));
      Assert.Throws<AlreadyExistsException>(() => client.add_partition(NewPartition("2011-01-01", "13")));
      // Dropping p a second time is expected to raise NoSuchObjectException instead of returning
      // false.
      Assert.Throws<NoSuchObjectException>(() => client.drop_partition("web", "visits", p.Values, true));
    }

    [Fact]
    public void ConfigAndPartitionNames()
    {
      // A key that is set returns its value, and an unset key returns the default passed in. The
      // password key is refused with ConfigValSecurityException.
      Assert.Equal("/warehouse", client.get_config_value("hive.metastore.warehouse.dir", "none"));
      Assert.Equal("none", client.get_config_value("hive.exec.scratchdir", "none"));
      Assert.Throws<ConfigValSecurityException>(() => client.get_config_value("javax.jdo.option.ConnectionPassword", ""));
      Assert.Equal(new[] { "2011-01-01", "12" }, client.partition_name_to_vals("ds=2011-01-01/hr=12"));
      Dictionary<string, string> spec = client.partition_name_to_spec("ds=2011-01-01/hr=12");
      // The spec's keys keep the order of the name, ds before hr.
      Assert.Equal(new[] { "ds", "hr" }, spec.Keys);
      Assert.Equal("12", spec["hr"]);
      // "ds" has no '=' and no value, so it is expected to be rejected.
      Assert.Throws<MetaException>(() => client.partition_name_to_vals("ds"));
    }

    private Apache.Hadoop.Hive.Index NewIndex(string name)
    {
      return new Apache.Hadoop.Hive.Index { IndexName = name, IndexHandlerClass = "compact", DbName = "web", OrigTableName = "visits", IndexTableName = "visits_" + name, Parameters = new Dictionary<string, string>() };
    }

    [Fact]
    public void Indexes()
    {
      CreateDatabase("web");
      CreateTable("web", "visits");
      // add_index returns the stored index, whose name matches the one sent.
      Assert.Equal("by_url", client.add_index(NewIndex("by_url"), null).IndexName);
      client.add_index(NewIndex("by_hits"), null);

      Assert.Equal("visits_by_url", client.get_index_by_name("web", "visits", "by_url").IndexTableName);
      Assert.Equal(2, client.get_indexes("web", "visits", -1).Count);
      Assert.Equal(new[] { "by_hits", "by_url" }, client.get_index_names("web", "visits", -1).OrderBy(n => n));
      Apache.Hadoop.Hive.Index changed = NewIndex("by_url");
      changed.DeferredRebuild = true;
      // alter_index replaces by_url with a copy that has DeferredRebuild set, and the next line
      // reads the flag back.
      client.alter_index("web", "visits", "by_url", changed);
      Assert.True(client.get_index_by_name("web", "visits", "by_url").DeferredRebuild);
      Assert.True(client.drop_index_by_name("web", "visits", "by_hits", true));
      Assert.Equal(new[] { "by_url" }, client.get_index_names("web", "visits", -1));
      // by_url still exists, so adding it again conflicts, while by_hits was dropped and is no
      // longer found.
      Assert.Throws<AlreadyExistsException>(() => client.add_index(NewIndex("by_url"), null));
      Assert.Throws<NoSuchObjectException>(() => client.get_index_by_name("web", "visits", "by_hits"));
    }

    [Fact]
    public void Roles()
    {
      Assert.True(client.create_role(new Role { RoleName = "analyst", OwnerName = "ann" }));
      Assert.True(client.create_role(new Role { RoleName = "admin", OwnerName = "ann" }));
      Assert.True(client.grant_role("analyst", "bob", PrincipalType.USER, "ann", PrincipalType.USER, false));
      Assert.True(client.grant_role("admin", "bob", PrincipalType.USER, "ann", PrincipalType.USER, true));

      Assert.Equal(new[] { "admin", "analyst" }, client.get_role_names().OrderBy(n => n));
      Assert.Equal(new[] { "admin", "analyst" }, client.list_roles("bob", PrincipalType.USER).Select(r => r.RoleName).OrderBy(n => n));
      Assert.True(client.revoke_role("admin", "bob", PrincipalType.USER));
      Assert.Equal(new[] { "analyst" }, client.list_roles("bob", PrincipalType.USER).Select(r => r.RoleName));
      Assert.True(client.drop_role("analyst"));
      // Dropping analyst removes bob's last role, since admin was revoked above. Granting the
      // dropped role is then expected to raise MetaException.
      Assert.Empty(client.list_roles("bob", PrincipalType.USER));
      Assert.Throws<MetaException>(() => client.grant_role("analyst", "bob", PrincipalType.USER, "ann", PrincipalType.USER, false));
    }

    private static HiveObjectPrivilege Grant(HiveObjectRef on, string principal, PrincipalType type, string privilege)
    {
      // Every grant built here names ann, a USER, as grantor.
      return new HiveObjectPrivilege { HiveObject = on, PrincipalName = principal, PrincipalType = type, GrantInfo = new PrivilegeGrantInfo { Privilege = privilege, Grantor = "ann", GrantorType = PrincipalType.USER } };
    }

    [Fact]
    public void Privileges()
    {
      CreateDatabase("web");
      CreateTable("web", "visits", "ds");
      // This partition has no storage descriptor; it only gives the partition-level grant
      // something to point at.
      client.add_partition(new Partition { DbName = "web", TableName = "visits", Values = new List<string> { "2011-01-01" }, Parameters = new Dictionary<string, string>() });
      client.create_role(new Role { RoleName = "analyst", OwnerName = "ann" });
      client.grant_role("analyst", "bob", PrincipalType.USER, "ann", PrincipalType.USER, false);
      // A table is referenced with empty PartValues, while a partition is referenced by its values
      // under the same table name.
      HiveObjectRef visits = new HiveObjectRef { ObjectType = HiveObjectType.TABLE, DbName = "web", ObjectName = "visits", PartValues = new List<string>() };
      HiveObjectRef partition = new HiveObjectRef { ObjectType = HiveObjectType.PARTITION, DbName = "web", ObjectName = "visits", PartValues = new List<string> { "2011-01-01" } };
      Assert.True(client.grant_privileges(new PrivilegeBag { Privileges = new List<HiveObjectPrivilege> {
        Grant(visits, "bob", PrincipalType.USER, "SELECT"), Grant(visits, "bob", PrincipalType.USER, "ALTER"),
        Grant(visits, "staff", PrincipalType.GROUP, "SELECT"), Grant(visits, "analyst", PrincipalType.ROLE, "INDEX"),
        Grant(partition, "bob", PrincipalType.USER, "DROP")
      } }));

      Assert.Equal(new[] { "ALTER", "SELECT" }, client.list_privileges("bob", PrincipalType.USER, visits).Select(p => p.GrantInfo.Privilege).OrderBy(n => n));
      // For user bob and group staff, the set is expected to split grants by principal kind. Bob
      // gets his two table grants (the DROP on the partition is excluded), staff gets SELECT, and
      // role analyst, which bob holds, gets INDEX.
      PrincipalPrivilegeSet set = client.get_privilege_set(visits, "bob", new List<string> { "staff" });
      Assert.Equal(2, set.UserPrivileges["bob"].Count);
      Assert.Equal("SELECT", set.GroupPrivileges["staff"].Single().Privilege);
      Assert.Equal("INDEX", set.RolePrivileges["analyst"].Single().Privilege);
      // Fetching the partition for bob attaches only grants on that partition, so bob's DROP
      // appears there.
      Partition withAuth = client.get_partition_with_auth("web", "visits", new List<string> { "2011-01-01" }, "bob", new List<string>());
      Assert.Equal("DROP", withAuth.Privileges.UserPrivileges["bob"].Single().Privilege);
      // Revoking one grant leaves bob's other privilege on the table untouched.
      Assert.True(client.revoke_privileges(new PrivilegeBag { Privileges = new List<HiveObjectPrivilege> { Grant(visits, "bob", PrincipalType.USER, "ALTER") } }));
      Assert.Equal(new[] { "SELECT" }, client.list_privileges("bob", PrincipalType.USER, visits).Select(p => p.GrantInfo.Privilege));
    }

    [Fact]
    public void DelegationTokens()
    {
      string first = client.get_delegation_token("hive/metastore@EXAMPLE.COM");
      string second = client.get_delegation_token_with_signature("hive/metastore@EXAMPLE.COM", "sig");
      // Tokens issued one after another must differ.
      Assert.NotEqual(first, second);

      // Renewing returns an expiry in Unix milliseconds, which must lie after the current time.
      Assert.True(client.renew_delegation_token(first) > DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
      client.cancel_delegation_token(first);
      // Once cancelled, the token can be neither renewed nor cancelled again. Cancelling first
      // does not affect second.
      Assert.Throws<MetaException>(() => client.renew_delegation_token(first));
      Assert.Throws<MetaException>(() => client.cancel_delegation_token(first));
      Assert.True(client.renew_delegation_token(second) > 0);
    }

    [Fact]
    public void DeclaredErrorIsThrownAsItsTypeWithTheServersMessage()
    {
      NoSuchObjectException e = Assert.Throws<NoSuchObjectException>(() => client.get_database("nowhere"));
      // The exception's message comes from the server, so it must have crossed the wire intact.
      Assert.Contains("nowhere", e.Message);
    }

    [Fact]
    public void ValueSuccessAndDeclaredErrorAreNotMistaken()
    {
      // drop_type returns bool and renew returns long. These checks require the declared exception
      // to be raised, not a default false or 0 returned as success.
      Assert.Throws<NoSuchObjectException>(() => client.drop_type("nothing"));
      Assert.Throws<MetaException>(() => client.renew_delegation_token("unknown"));
    }

    [Fact]
    public void UnknownMethodIsAnsweredAndTheConnectionServesOn()
    {
      // Writes by hand a call to a method the Processor has no handler for, with sequence id 7 and
      // one string argument.
      protocol.WriteMessageBegin(new TMessage("no_such_method", TMessageType.Call, 7));
      protocol.WriteStructBegin(new TStruct("no_such_method_args"));
      protocol.WriteFieldBegin(new TField("name", TType.String, 1));
      protocol.WriteString("x");
      protocol.WriteFieldEnd();
      protocol.WriteFieldStop();
      protocol.WriteStructEnd();
      protocol.WriteMessageEnd();
      // The transport is buffered, so nothing reaches the server until Flush.
      transport.Flush();

      // The reply is read by hand, in the same begin, body and end order the server writes it.
      TMessage reply = protocol.ReadMessageBegin();
      TApplicationException x = TApplicationException.Read(protocol);
      protocol.ReadMessageEnd();
      // The reply must be an Exception message that echoes sequence id 7 and carries
      // UnknownMethod.
      Assert.Equal(TMessageType.Exception, reply.Type);
      Assert.Equal(7, reply.SeqID);
      Assert.Equal(TApplicationException.ExceptionType.UnknownMethod, x.Type);
      // Normal calls succeeding on the same connection show the request stream stayed in step
      // after the unknown call.
      CreateDatabase("web");
      Assert.Equal(new[] { "web" }, client.get_all_databases());
    }
  }
}
