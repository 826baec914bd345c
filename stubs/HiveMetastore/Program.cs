// Stand-in for Hive's metastore server (a Java server not available here): serves the project's
// ThriftHiveMetastore.Processor over TCP with the in-memory HiveMetastore behind it.
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Server;
using Thrift.Transport;

namespace Apache.Hadoop.Hive
{
  public class Program
  {
    /// <summary>
    /// Arguments: the port (9083 when absent), then any number of name=value settings.
    /// </summary>
    public static void Main(string[] args)
    {
      int port = args.Length > 0 ? int.Parse(args[0]) : 9083;
      Dictionary<string, string> settings = new Dictionary<string, string>();
      foreach (string arg in args.Skip(1)) {
        int eq = arg.IndexOf('=');
        if (eq <= 0) {
          Console.Error.WriteLine("ignoring " + arg + ": a setting is written name=value");
          continue;
        }
        settings[arg.Substring(0, eq)] = arg.Substring(eq + 1);
      }
      Console.WriteLine("Hive metastore listening on port " + port);
      new TThreadPoolServer(new ThriftHiveMetastore.Processor(new HiveMetastore(settings)), new TServerSocket(port)).Serve();
    }
  }
}
