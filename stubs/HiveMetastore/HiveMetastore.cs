// Stand-in for Hive's metastore (a Java server not available here): the in-memory
// ThriftHiveMetastore.Iface that Program serves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Apache.Hadoop.Hive
{
  // Every call holds one (reentrant) lock. Object names ignore case.
  public class HiveMetastore : ThriftHiveMetastore.Iface
  {
    private static readonly Func<string, Exception> NoSuch = m => new NoSuchObjectException(m);
    private static readonly Func<string, Exception> Exists = m => new AlreadyExistsException(m);
    private static readonly Func<string, Exception> Invalid = m => new InvalidObjectException(m);
    private static readonly Func<string, Exception> InvalidOp = m => new InvalidOperationException(m);
    private static readonly Func<string, Exception> Meta = m => new MetaException(m);
    private static readonly StringComparer IgnoreCase = StringComparer.OrdinalIgnoreCase;
    // key = "value" clauses joined by and, each key and value captured in order.
    private static readonly Regex Filter = new Regex("^(?:\\s*(?<k>\\w+)\\s*=\\s*\"(?<v>[^\"]*)\"\\s*(?:and(?=\\s)|$))+$", RegexOptions.IgnoreCase);

    private readonly object sync = new object();
    private readonly Dictionary<string, string> settings;
    private readonly Dictionary<string, Database> dbs = new(IgnoreCase);
    private readonly Dictionary<string, Type> types = new(IgnoreCase);
    private readonly Dictionary<string, Table> tables = new(IgnoreCase);
    private readonly List<Partition> parts = new();
    private readonly List<Index> indexes = new();
    private readonly Dictionary<string, Role> roles = new(IgnoreCase);
    private readonly List<(string Role, string Name, PrincipalType Type)> roleGrants = new();
    private readonly List<HiveObjectPrivilege> privs = new();
    private readonly Dictionary<string, long> tokens = new();
    private int tokenCount;

    public HiveMetastore(Dictionary<string, string> settings)
    {
      this.settings = settings ?? new Dictionary<string, string>();
    }

    private static bool Same(string a, string b)
    {
      return IgnoreCase.Equals(a ?? "", b ?? "");
    }

    private static string Key(string db, string tbl)
    {
      return db + "." + tbl;
    }

    private static V Find<V>(Dictionary<string, V> map, string key, string what, Func<string, Exception> err)
    {
      V value;
      if (key == null || !map.TryGetValue(key, out value)) throw err(what + " " + key + " does not exist");
      return value;
    }

    private static void Put<V>(Dictionary<string, V> map, string key, V value, string what, Func<string, Exception> invalid, Func<string, Exception> exists)
    {
      if (key == null) throw invalid(what + " has no name");
      if (map.ContainsKey(key)) throw exists(what + " " + key + " already exists");
      map[key] = value;
    }

    private static List<T> Limit<T>(IEnumerable<T> items, short max)
    {
      return (max < 0 ? items : items.Take(max)).ToList();
    }

    // '*' matches any characters, '|' separates alternatives, and the whole name must match.
    private static List<string> Matching(IEnumerable<string> names, string pattern)
    {
      string re = "^(?:" + string.Join("|", (pattern ?? "*").Split('|').Select(a => Regex.Escape(a.Trim()).Replace("\\*", ".*"))) + ")$";
      return names.Where(n => Regex.IsMatch(n, re, RegexOptions.IgnoreCase)).OrderBy(n => n, StringComparer.Ordinal).ToList();
    }

    private Table Tbl(string db, string tbl, Func<string, Exception> err)
    {
      return Find(tables, Key(db, tbl), "table", err);
    }

    private void CreateTable(Table t, Func<string, Exception> noDb)
    {
      Find(dbs, t?.DbName, "database", noDb);
      Put(tables, t.TableName == null ? null : Key(t.DbName, t.TableName), t, "table", Invalid, Exists);
    }

    private void DropTable(string db, string tbl)
    {
      tables.Remove(Key(db, tbl));
      parts.RemoveAll(p => Of(p, db, tbl));
      foreach (Index i in IndexesOf(db, tbl).ToList()) {
        DropIndex(i);
      }
    }

    private void DropIndex(Index i)
    {
      indexes.Remove(i);
      if (i.IndexTableName != null) DropTable(i.DbName, i.IndexTableName);
    }

    private static List<FieldSchema> Keys(Table t)
    {
      return t.PartitionKeys ?? new List<FieldSchema>();
    }

    private static string PartName(Table t, List<string> vals)
    {
      return string.Join("/", Keys(t).Zip(vals ?? new List<string>(), (k, v) => k.Name + "=" + v));
    }

    private static List<KeyValuePair<string, string>> Spec(string name)
    {
      List<KeyValuePair<string, string>> spec = new();
      foreach (string part in (name ?? "").Split('/')) {
        int eq = part.IndexOf('=');
        if (eq <= 0) throw new MetaException("partition name " + name + ": " + part + " is not key=value");
        spec.Add(new KeyValuePair<string, string>(part.Substring(0, eq), part.Substring(eq + 1)));
      }
      return spec;
    }

    // The values of a partition name, which must name the table's partition keys in order.
    private static List<string> Vals(Table t, string name)
    {
      List<string> vals = Spec(name).Select(kv => kv.Value).ToList();
      if (vals.Count != Keys(t).Count || !Same(PartName(t, vals), name)) {
        throw new MetaException("partition name " + name + " does not fit the keys of table " + Key(t.DbName, t.TableName));
      }
      return vals;
    }

    private static bool Of(Partition p, string db, string tbl)
    {
      return Same(p.DbName, db) && Same(p.TableName, tbl);
    }

    // The partition with these values; when err is null, null if there is none.
    private Partition Part(string db, string tbl, List<string> vals, Func<string, Exception> err)
    {
      Table t = Tbl(db, tbl, err ?? NoSuch);
      Partition found = parts.FirstOrDefault(p => Of(p, db, tbl) && p.Values.SequenceEqual(vals ?? new List<string>()));
      if (found == null && err != null) throw err("partition " + PartName(t, vals) + " of table " + Key(db, tbl) + " does not exist");
      return found;
    }

    private Partition AddPart(Partition p)
    {
      Table t = Tbl(p?.DbName, p?.TableName, Invalid);
      if (p.Values == null || p.Values.Count != Keys(t).Count) {
        throw new InvalidObjectException("partition values do not fit the keys of table " + Key(p.DbName, p.TableName));
      }
      if (Part(p.DbName, p.TableName, p.Values, null) != null) {
        throw new AlreadyExistsException("partition " + PartName(t, p.Values) + " of table " + Key(p.DbName, p.TableName) + " already exists");
      }
      parts.Add(p);
      return p;
    }

    /// <summary>
    /// The new partition shares the table's StorageDescriptor object and keeps its location,
    /// whereas Hive's metastore gives an appended partition a location of its own under the table's
    /// directory.
    /// </summary>
    private Partition Append(Table t, List<string> vals)
    {
      int now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
      return AddPart(new Partition { Values = vals, DbName = t.DbName, TableName = t.TableName, CreateTime = now, Sd = t.Sd, Parameters = new Dictionary<string, string>() });
    }

    // The table's partitions whose values match vals in order; a null value matches any.
    private List<Partition> Select(string db, string tbl, Func<string, Exception> err, List<string> vals, short max)
    {
      Tbl(db, tbl, err);
      vals = vals ?? new List<string>();
      return Limit(parts.Where(p => Of(p, db, tbl) && !vals.Where((v, i) => v != null && (i >= p.Values.Count || p.Values[i] != v)).Any()), max);
    }

    private static List<string> Wildcards(List<string> vals)
    {
      return vals?.Select(v => v == "" ? null : v).ToList();
    }

    private Partition WithAuth(Partition p, string user, List<string> groups)
    {
      HiveObjectRef obj = new HiveObjectRef { ObjectType = HiveObjectType.PARTITION, DbName = p.DbName, ObjectName = p.TableName, PartValues = p.Values };
      return new Partition {
        Values = p.Values, DbName = p.DbName, TableName = p.TableName, CreateTime = p.CreateTime, LastAccessTime = p.LastAccessTime,
        Sd = p.Sd, Parameters = p.Parameters, Privileges = get_privilege_set(obj, user, groups)
      };
    }

    private IEnumerable<Index> IndexesOf(string db, string tbl)
    {
      return indexes.Where(i => Same(i.DbName, db) && Same(i.OrigTableName, tbl));
    }

    private Index FindIndex(string db, string tbl, string name, Func<string, Exception> err)
    {
      Index found = IndexesOf(db, tbl).FirstOrDefault(i => Same(i.IndexName, name));
      if (found == null && err != null) throw err("index " + name + " on table " + Key(db, tbl) + " does not exist");
      return found;
    }

    private static bool SameObject(HiveObjectRef a, HiveObjectRef b)
    {
      if (a == null || b == null) return a == b;
      return a.ObjectType == b.ObjectType && Same(a.DbName, b.DbName) && Same(a.ObjectName, b.ObjectName) && Same(a.ColumnName, b.ColumnName)
        && (a.PartValues ?? new List<string>()).SequenceEqual(b.PartValues ?? new List<string>());
    }

    private static bool SameGrant(HiveObjectPrivilege a, HiveObjectPrivilege b)
    {
      return SameObject(a.HiveObject, b.HiveObject) && a.PrincipalName == b.PrincipalName && a.PrincipalType == b.PrincipalType
        && Same(a.GrantInfo.Privilege, b.GrantInfo.Privilege);
    }

    private static List<HiveObjectPrivilege> Bag(PrivilegeBag bag)
    {
      List<HiveObjectPrivilege> list = bag?.Privileges ?? new List<HiveObjectPrivilege>();
      if (list.Any(p => p?.HiveObject == null || p.GrantInfo == null)) throw new MetaException("privilege without object or grant info");
      return list;
    }

    private Dictionary<string, List<PrivilegeGrantInfo>> Grants(HiveObjectRef obj, IEnumerable<string> names, PrincipalType type, bool keepEmpty)
    {
      Dictionary<string, List<PrivilegeGrantInfo>> map = new();
      foreach (string name in (names ?? new List<string>()).Where(n => n != null)) {
        List<PrivilegeGrantInfo> infos = list_privileges(name, type, obj).Select(p => p.GrantInfo).ToList();
        if (infos.Count > 0 || keepEmpty) map[name] = infos;
      }
      return map;
    }

    private static long Expiry()
    {
      return DateTimeOffset.UtcNow.AddHours(24).ToUnixTimeMilliseconds();
    }

    public void create_database(Database database)
    {
      lock (sync) {
        Put(dbs, database?.Name, database, "database", Invalid, Exists);
      }
    }

    public Database get_database(string name)
    {
      lock (sync) {
        return Find(dbs, name, "database", NoSuch);
      }
    }

    public void drop_database(string name, bool deleteData)
    {
      lock (sync) {
        Find(dbs, name, "database", NoSuch);
        if (tables.Values.Any(t => Same(t.DbName, name))) throw new InvalidOperationException("database " + name + " still holds tables");
        dbs.Remove(name);
      }
    }

    public List<string> get_databases(string pattern)
    {
      lock (sync) {
        return Matching(dbs.Keys, pattern);
      }
    }

    public List<string> get_all_databases()
    {
      return get_databases("*");
    }

    public void alter_database(string name, Database db)
    {
      lock (sync) {
        Find(dbs, name, "database", NoSuch);
        dbs[name] = db ?? throw new MetaException("no new definition of database " + name);
      }
    }

    public Type get_type(string name)
    {
      lock (sync) {
        return Find(types, name, "type", NoSuch);
      }
    }

    public bool create_type(Type type)
    {
      lock (sync) {
        Put(types, type?.Name, type, "type", Invalid, Exists);
        return true;
      }
    }

    public bool drop_type(string name)
    {
      lock (sync) {
        Find(types, name, "type", NoSuch);
        return types.Remove(name);
      }
    }

    /// <summary>
    /// Returns a one-entry map holding only the named type, or MetaException if it does not exist;
    /// Hive's metastore throws MetaException on every call to get_type_all.
    /// </summary>
    public Dictionary<string, Type> get_type_all(string name)
    {
      lock (sync) {
        return new Dictionary<string, Type> { { name, Find(types, name, "type", Meta) } };
      }
    }

    public List<FieldSchema> get_fields(string db, string tbl)
    {
      lock (sync) {
        Find(dbs, db, "database", m => new UnknownDBException(m));
        return Tbl(db, tbl, m => new UnknownTableException(m)).Sd?.Cols?.ToList() ?? new List<FieldSchema>();
      }
    }

    public List<FieldSchema> get_schema(string db, string tbl)
    {
      lock (sync) {
        return get_fields(db, tbl).Concat(Keys(tables[Key(db, tbl)])).ToList();
      }
    }

    public void create_table(Table t)
    {
      lock (sync) {
        CreateTable(t, NoSuch);
      }
    }

    /// <summary>
    /// deleteData is ignored here; Hive's metastore also removes a managed table's data directory
    /// when it is true.
    /// </summary>
    public void drop_table(string db, string tbl, bool deleteData)
    {
      lock (sync) {
        Tbl(db, tbl, NoSuch);
        DropTable(db, tbl);
      }
    }

    public List<string> get_tables(string db, string pattern)
    {
      lock (sync) {
        Find(dbs, db, "database", Meta);
        return Matching(tables.Values.Where(t => Same(t.DbName, db)).Select(t => t.TableName), pattern);
      }
    }

    public List<string> get_all_tables(string db)
    {
      return get_tables(db, "*");
    }

    public Table get_table(string db, string tbl)
    {
      lock (sync) {
        return Tbl(db, tbl, NoSuch);
      }
    }

    public void alter_table(string db, string tbl, Table t)
    {
      lock (sync) {
        Tbl(db, tbl, InvalidOp);
        if (t?.TableName == null) throw new InvalidOperationException("new definition of table " + Key(db, tbl) + " has no name");
        Find(dbs, t.DbName, "database", InvalidOp);
        string key = Key(t.DbName, t.TableName);
        if (!Same(key, Key(db, tbl)) && tables.ContainsKey(key)) throw new InvalidOperationException("table " + key + " already exists");
        tables.Remove(Key(db, tbl));
        tables[key] = t;
        // A rename takes the table's partitions and indexes along.
        foreach (Partition p in parts.Where(p => Of(p, db, tbl))) {
          p.DbName = t.DbName;
          p.TableName = t.TableName;
        }
        foreach (Index i in IndexesOf(db, tbl).ToList()) {
          i.DbName = t.DbName;
          i.OrigTableName = t.TableName;
        }
      }
    }

    public Partition add_partition(Partition p)
    {
      lock (sync) {
        return AddPart(p);
      }
    }

    public Partition append_partition(string db, string tbl, List<string> vals)
    {
      lock (sync) {
        return Append(Tbl(db, tbl, Invalid), vals);
      }
    }

    public Partition append_partition_by_name(string db, string tbl, string name)
    {
      lock (sync) {
        Table t = Tbl(db, tbl, Invalid);
        return Append(t, Vals(t, name));
      }
    }

    /// <summary>
    /// deleteData is ignored here as well; Hive's metastore deletes the partition's directory when
    /// it is true.
    /// </summary>
    public bool drop_partition(string db, string tbl, List<string> vals, bool deleteData)
    {
      lock (sync) {
        return parts.Remove(Part(db, tbl, vals, NoSuch));
      }
    }

    public bool drop_partition_by_name(string db, string tbl, string name, bool deleteData)
    {
      lock (sync) {
        return drop_partition(db, tbl, Vals(Tbl(db, tbl, NoSuch), name), deleteData);
      }
    }

    public Partition get_partition(string db, string tbl, List<string> vals)
    {
      lock (sync) {
        return Part(db, tbl, vals, NoSuch);
      }
    }

    public Partition get_partition_with_auth(string db, string tbl, List<string> vals, string user, List<string> groups)
    {
      lock (sync) {
        return WithAuth(Part(db, tbl, vals, NoSuch), user, groups);
      }
    }

    public Partition get_partition_by_name(string db, string tbl, string name)
    {
      lock (sync) {
        return Part(db, tbl, Vals(Tbl(db, tbl, NoSuch), name), NoSuch);
      }
    }

    public List<Partition> get_partitions(string db, string tbl, short max)
    {
      lock (sync) {
        return Select(db, tbl, NoSuch, null, max);
      }
    }

    public List<Partition> get_partitions_with_auth(string db, string tbl, short max, string user, List<string> groups)
    {
      return get_partitions_ps_with_auth(db, tbl, null, max, user, groups);
    }

    public List<string> get_partition_names(string db, string tbl, short max)
    {
      return get_partition_names_ps(db, tbl, null, max);
    }

    public List<Partition> get_partitions_ps(string db, string tbl, List<string> vals, short max)
    {
      lock (sync) {
        return Select(db, tbl, Meta, Wildcards(vals), max);
      }
    }

    public List<Partition> get_partitions_ps_with_auth(string db, string tbl, List<string> vals, short max, string user, List<string> groups)
    {
      lock (sync) {
        return Select(db, tbl, NoSuch, Wildcards(vals), max).Select(p => WithAuth(p, user, groups)).ToList();
      }
    }

    public List<string> get_partition_names_ps(string db, string tbl, List<string> vals, short max)
    {
      lock (sync) {
        Table t = Tbl(db, tbl, Meta);
        return get_partitions_ps(db, tbl, vals, max).Select(p => PartName(t, p.Values)).ToList();
      }
    }

    /// <summary>
    /// Only key="value" clauses joined by and are accepted, each applied as an exact value match;
    /// any other filter is a MetaException. Hive's metastore also parses comparisons such as &lt;
    /// and &gt;, or, LIKE and parentheses. Two clauses giving the same key different values return
    /// an empty list.
    /// </summary>
    public List<Partition> get_partitions_by_filter(string db, string tbl, string filter, short max)
    {
      lock (sync) {
        List<FieldSchema> keys = Keys(Tbl(db, tbl, NoSuch));
        Match m = Filter.Match(filter ?? "");
        if (!m.Success) throw new MetaException("unsupported filter: " + filter);
        List<string> vals = keys.Select(k => (string)null).ToList();
        for (int i = 0; i < m.Groups["k"].Captures.Count; i++) {
          string key = m.Groups["k"].Captures[i].Value, value = m.Groups["v"].Captures[i].Value;
          int at = keys.FindIndex(k => Same(k.Name, key));
          if (at < 0) throw new MetaException(key + " is not a partition key of table " + Key(db, tbl));
          if (vals[at] != null && vals[at] != value) return new List<Partition>();
          vals[at] = value;
        }
        return Select(db, tbl, NoSuch, vals, max);
      }
    }

    public void alter_partition(string db, string tbl, Partition p)
    {
      lock (sync) {
        if (p?.Values == null) throw new InvalidOperationException("partition of table " + Key(db, tbl) + " has no values");
        Partition old = Part(db, tbl, p.Values, InvalidOp);
        p.DbName = old.DbName;
        p.TableName = old.TableName;
        parts[parts.IndexOf(old)] = p;
      }
    }

    public string get_config_value(string name, string defaultValue)
    {
      if (name == null || !new[] { "hive.", "hdfs.", "mapred." }.Any(p => name.StartsWith(p, StringComparison.Ordinal))) {
        throw new ConfigValSecurityException("configuration " + name + " may not be read");
      }
      string value;
      return settings.TryGetValue(name, out value) ? value : defaultValue;
    }

    public List<string> partition_name_to_vals(string name)
    {
      return Spec(name).Select(kv => kv.Value).ToList();
    }

    public Dictionary<string, string> partition_name_to_spec(string name)
    {
      Dictionary<string, string> spec = new();
      foreach (KeyValuePair<string, string> kv in Spec(name)) {
        spec[kv.Key] = kv.Value;
      }
      return spec;
    }

    public Index add_index(Index i, Table indexTable)
    {
      lock (sync) {
        if (i?.IndexName == null) throw new InvalidObjectException("index has no name");
        Tbl(i.DbName, i.OrigTableName, Invalid);
        if (FindIndex(i.DbName, i.OrigTableName, i.IndexName, null) != null) {
          throw new AlreadyExistsException("index " + i.IndexName + " on table " + Key(i.DbName, i.OrigTableName) + " already exists");
        }
        if (indexTable != null) CreateTable(indexTable, Invalid);
        indexes.Add(i);
        return i;
      }
    }

    public void alter_index(string db, string tbl, string name, Index i)
    {
      lock (sync) {
        Index old = FindIndex(db, tbl, name, InvalidOp);
        indexes[indexes.IndexOf(old)] = i ?? throw new InvalidOperationException("no new definition of index " + name);
      }
    }

    public bool drop_index_by_name(string db, string tbl, string name, bool deleteData)
    {
      lock (sync) {
        DropIndex(FindIndex(db, tbl, name, NoSuch));
        return true;
      }
    }

    public Index get_index_by_name(string db, string tbl, string name)
    {
      lock (sync) {
        return FindIndex(db, tbl, name, NoSuch);
      }
    }

    public List<Index> get_indexes(string db, string tbl, short max)
    {
      lock (sync) {
        return Limit(IndexesOf(db, tbl), max);
      }
    }

    public List<string> get_index_names(string db, string tbl, short max)
    {
      return get_indexes(db, tbl, max).Select(i => i.IndexName).ToList();
    }

    public bool create_role(Role role)
    {
      lock (sync) {
        Put(roles, role?.RoleName, role, "role", Meta, Meta);
        return true;
      }
    }

    public bool drop_role(string name)
    {
      lock (sync) {
        Find(roles, name, "role", Meta);
        roles.Remove(name);
        roleGrants.RemoveAll(g => Same(g.Role, name));
        privs.RemoveAll(p => p.PrincipalType == PrincipalType.ROLE && Same(p.PrincipalName, name));
        return true;
      }
    }

    public List<string> get_role_names()
    {
      lock (sync) {
        return roles.Values.Select(r => r.RoleName).ToList();
      }
    }

    public bool grant_role(string role, string principal, PrincipalType type, string grantor, PrincipalType grantorType, bool grantOption)
    {
      lock (sync) {
        Role r = Find(roles, role, "role", Meta);
        if (roleGrants.Any(g => Same(g.Role, role) && g.Name == principal && g.Type == type)) {
          throw new MetaException("role " + role + " is already granted to " + type + " " + principal);
        }
        roleGrants.Add((r.RoleName, principal, type));
        return true;
      }
    }

    public bool revoke_role(string role, string principal, PrincipalType type)
    {
      lock (sync) {
        if (roleGrants.RemoveAll(g => Same(g.Role, role) && g.Name == principal && g.Type == type) == 0) {
          throw new MetaException("role " + role + " is not granted to " + type + " " + principal);
        }
        return true;
      }
    }

    public List<Role> list_roles(string principal, PrincipalType type)
    {
      lock (sync) {
        return roleGrants.Where(g => g.Name == principal && g.Type == type).Select(g => roles[g.Role]).ToList();
      }
    }

    public PrincipalPrivilegeSet get_privilege_set(HiveObjectRef obj, string user, List<string> groups)
    {
      lock (sync) {
        List<string> userRoles = roleGrants.Where(g => g.Name == user && g.Type == PrincipalType.USER).Select(g => g.Role).ToList();
        return new PrincipalPrivilegeSet {
          UserPrivileges = Grants(obj, new List<string> { user }, PrincipalType.USER, true),
          GroupPrivileges = Grants(obj, groups, PrincipalType.GROUP, false),
          RolePrivileges = Grants(obj, userRoles, PrincipalType.ROLE, false)
        };
      }
    }

    public List<HiveObjectPrivilege> list_privileges(string principal, PrincipalType type, HiveObjectRef obj)
    {
      lock (sync) {
        return privs.Where(p => p.PrincipalName == principal && p.PrincipalType == type && SameObject(p.HiveObject, obj)).ToList();
      }
    }

    public bool grant_privileges(PrivilegeBag bag)
    {
      lock (sync) {
        privs.AddRange(Bag(bag));
        return true;
      }
    }

    public bool revoke_privileges(PrivilegeBag bag)
    {
      lock (sync) {
        List<HiveObjectPrivilege> revoked = Bag(bag);
        HiveObjectPrivilege missing = revoked.FirstOrDefault(r => !privs.Any(p => SameGrant(p, r)));
        if (missing != null) {
          HiveObjectRef o = missing.HiveObject;
          throw new MetaException("privilege " + missing.GrantInfo.Privilege + " on " + Key(o.DbName, o.ObjectName) + " is not granted to " + missing.PrincipalName);
        }
        privs.RemoveAll(p => revoked.Any(r => SameGrant(p, r)));
        return true;
      }
    }

    public string get_delegation_token(string renewer)
    {
      return get_delegation_token_with_signature(renewer, null);
    }

    public string get_delegation_token_with_signature(string renewer, string signature)
    {
      lock (sync) {
        string token = renewer + ":" + signature + ":" + ++tokenCount + ":" + Guid.NewGuid().ToString("N");
        tokens[token] = Expiry();
        return token;
      }
    }

    public long renew_delegation_token(string token)
    {
      lock (sync) {
        Find(tokens, token, "delegation token", Meta);
        return tokens[token] = Expiry();
      }
    }

    public void cancel_delegation_token(string token)
    {
      lock (sync) {
        Find(tokens, token, "delegation token", Meta);
        tokens.Remove(token);
      }
    }
  }
}
