using System;
using System.Collections.Generic;
using Apache.Hadoop.Hive;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.Hadoop.Hive.Example
{
  /// <summary>
  /// Connects to the metastore at the host and port on the command line, creates a database and a
  /// table with two columns, lists the databases and prints the table's fields.
  /// </summary>
  class Program
  {
    static void Main(string[] args)
    {
      TBufferedTransport transport = new TBufferedTransport(new TSocket(args[0], int.Parse(args[1])));
      ThriftHiveMetastore.Client client = new ThriftHiveMetastore.Client(new TBinaryProtocol(transport));
      transport.Open();
      client.create_database(new Database { Name = "example_db", Description = "made by the example", Parameters = new Dictionary<string, string>() });
      client.create_table(new Table {
        DbName = "example_db",
        TableName = "visits",
        Sd = new StorageDescriptor {
          Cols = new List<FieldSchema> {
            new FieldSchema { Name = "url", Type = "string", Comment = "page visited" },
            new FieldSchema { Name = "hits", Type = "int", Comment = "times visited" }
          }
        }
      });
      Console.WriteLine("Databases: " + string.Join(", ", client.get_all_databases()));
      foreach (FieldSchema field in client.get_fields("example_db", "visits")) {
        Console.WriteLine(field.Name + " " + field.Type + " (" + field.Comment + ")");
      }
      transport.Close();
    }
  }
}
