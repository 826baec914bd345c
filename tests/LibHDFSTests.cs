/*
 * Runs the program's non-public Main against a Thrift server on the gateway port and captures what
 * it writes to the console. The tests check its listing output, its failure on a missing folder,
 * and its timeout against a server that never replies. Each test gets a fresh temporary root.
 * RunProgram starts the server, swaps Console.Out and calls Main, then restores the console and
 * stops the server whatever happens.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Apache.Hadoop.Thriftfs.Api;
using Apache.Hadoop.Thriftfs.Gateway;
using Thrift;
using Thrift.Protocol;
using Thrift.Server;
using Thrift.Transport;
using Xunit;

namespace Tests
{
  /// <summary>
  /// 001's job as it runs: Program dials hserver:59256, where the gateway stand-in serves a
  /// temporary folder as the file system's root.
  /// </summary>
  public class LibHDFSTests : IDisposable
  {
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own empty root, which
    /// Dispose removes recursively.
    /// </summary>
    private readonly string root = Directory.CreateTempSubdirectory().FullName;

    public void Dispose()
    {
      Directory.Delete(root, true);
    }

    /// <summary>
    /// A gateway that takes the call and never answers.
    /// </summary>
    private class Unanswering : TProcessor
    {
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        // This blocks the server's worker forever, so the client can only get out through its own
        // timeout, and the return is never reached.
        Thread.Sleep(Timeout.Infinite);
        return false;
      }
    }

    private string RunProgram(TProcessor gateway = null)
    {
      TServerSocket socket = new TServerSocket(HdfsGateway.Port);
      socket.Listen();
      TThreadPoolServer server = new TThreadPoolServer(gateway ?? new HdfsGateway(root), socket);
      new Thread(server.Serve) { IsBackground = true }.Start();
      TextWriter console = Console.Out;
      StringWriter output = new StringWriter();
      Console.SetOut(output);
      try {
        MethodInfo main = typeof(ThriftHadoopFileSystem).Assembly.GetType("Lib.HDFS.Test.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
        main.Invoke(null, new object[] { new string[0] });
      } catch (TargetInvocationException e) {
        // This rethrows the inner exception with its original stack, so tests see the program's
        // own exception rather than TargetInvocationException.
        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
      } finally {
        Console.SetOut(console);
        server.Stop();
      }
      return output.ToString();
    }

    [Fact]
    public void ProgramListsUserRoot()
    {
      Directory.CreateDirectory(Path.Combine(root, "user/root/logs"));
      File.WriteAllText(Path.Combine(root, "user/root/a.txt"), "hello");

      string[] lines = RunProgram().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

      Assert.Equal(2, lines.Length);
      // The file holds "hello", which is five bytes, so its length is 5, while the folder below
      // reports length 0.
      Assert.StartsWith("FileStatus(path: /user/root/a.txt,length: 5,isdir: False,", lines[0]);
      Assert.StartsWith("FileStatus(path: /user/root/logs,length: 0,isdir: True,", lines[1]);
    }

    [Fact]
    public void MissingUserRootEndsInThriftIOException()
    {
      ThriftIOException e = Assert.Throws<ThriftIOException>(() => RunProgram());
      Assert.Contains("/user/root", e.Message);
    }

    [Fact]
    public void UnansweredCallGivesUpAfterTheTimeout()
    {
      Task run = Task.Run(() => RunProgram(new Unanswering()));

      // WaitAny returns 0 once the run ends within 30000 ms, and -1 if it is still blocked.
      Assert.Equal(0, Task.WaitAny(new[] { run }, 30000));
      Assert.IsType<IOException>(run.Exception.InnerException);
    }
  }
}
