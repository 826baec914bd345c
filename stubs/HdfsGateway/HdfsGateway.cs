// Stand-in for Hadoop's HDFS Thrift gateway (the thriftfs server): it listens on port 59256 and
// answers listStatus from a local folder, named on the command line, that stands for the file
// system's root. Every other method is answered as unknown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Apache.Hadoop.Thriftfs.Api;
using Thrift;
using Thrift.Protocol;
using Thrift.Server;
using Thrift.Transport;

namespace Apache.Hadoop.Thriftfs.Gateway
{
  /// <summary>
  /// Unlike Hadoop's thriftfs gateway, which serves the whole ThriftHadoopFileSystem service
  /// against HDFS, this stub supports listing alone, reads it from the local disk, and turns any
  /// path that resolves outside the root, such as "/../x", into the same ThriftIOException as a
  /// missing file.
  /// </summary>
  public class HdfsGateway : TProcessor
  {
    public const int Port = 59256;

    private readonly string root;

    public HdfsGateway(string root)
    {
      this.root = Path.GetFullPath(root);
    }

    public static void Main(string[] args)
    {
      Console.WriteLine("Serving " + args[0] + " as / on port " + Port);
      new TThreadPoolServer(new HdfsGateway(args[0]), new TServerSocket(Port)).Serve();
    }

    public bool Process(TProtocol iprot, TProtocol oprot)
    {
      TMessage msg = iprot.ReadMessageBegin();
      if (msg.Name == "listStatus") {
        ThriftHadoopFileSystem.listStatus_args args = new ThriftHadoopFileSystem.listStatus_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ThriftHadoopFileSystem.listStatus_result result = new ThriftHadoopFileSystem.listStatus_result();
        try {
          result.success = ListStatus(args.path.pathname);
        } catch (ThriftIOException ouch) {
          result.ouch = ouch;
        }
        oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Reply, msg.SeqID));
        result.Write(oprot);
      } else {
        TProtocolUtil.Skip(iprot, TType.Struct);
        iprot.ReadMessageEnd();
        oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
        new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'").Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
      return true;
    }

    private List<FileStatus> ListStatus(string path)
    {
      string full = Path.GetFullPath(Path.Combine(root, path.TrimStart('/')));
      string inRoot = Path.GetRelativePath(root, full);
      // A path that leaves the root names nothing; a file lists as itself.
      FileSystemInfo[] entries = inRoot == ".." || inRoot.StartsWith(".." + Path.DirectorySeparatorChar) ? null
        : Directory.Exists(full) ? new DirectoryInfo(full).GetFileSystemInfos()
        : File.Exists(full) ? new FileSystemInfo[] { new FileInfo(full) } : null;
      if (entries == null) {
        throw new ThriftIOException { message = "File " + path + " does not exist." };
      }
      return entries.OrderBy(e => e.Name, StringComparer.Ordinal).Select(e => new FileStatus {
        path = "/" + Path.GetRelativePath(root, e.FullName).Replace(Path.DirectorySeparatorChar, '/'),
        length = e is FileInfo ? ((FileInfo)e).Length : 0,
        isdir = e is DirectoryInfo,
        modification_time = new DateTimeOffset(e.LastWriteTimeUtc).ToUnixTimeMilliseconds(),
        permission = Permission(e.UnixFileMode)
      }).ToList();
    }

    /// <summary>
    /// The mode's nine permission bits as rwxr-xr-x.
    /// </summary>
    private static string Permission(UnixFileMode mode)
    {
      return new string(Enumerable.Range(0, 9).Select(i => ((int)mode & (256 >> i)) != 0 ? "rwx"[i % 3] : '-').ToArray());
    }
  }
}
