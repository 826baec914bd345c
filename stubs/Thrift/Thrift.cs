// Stand-in for the rest of Apache Thrift's old synchronous C# library that this project calls:
// TApplicationException, TProcessor, a threaded server and the Thrift.Collections namespace. The
// wire form of an application exception is ApacheThrift's.
extern alias ApacheThrift;

using System;
using System.Collections.Generic;
using System.Threading;
using Thrift.Protocol;
using Thrift.Transport;
using AT = ApacheThrift::Thrift;

namespace Thrift
{
  public class TApplicationException : Exception
  {
    public enum ExceptionType
    {
      UnknownMethod = 1, MissingResult = 5
    }

    public TApplicationException(ExceptionType type, string message)
      : base(message)
    {
      Type = type;
    }

    public ExceptionType Type { get; private set; }

    public static TApplicationException Read(TProtocol iprot)
    {
      AT.TApplicationException x = TProtocol.Wait(AT.TApplicationException.ReadAsync(iprot.inner, CancellationToken.None), iprot.Transport.ReadTimeout);
      return new TApplicationException((ExceptionType)x.Type, x.Message);
    }

    public void Write(TProtocol oprot)
    {
      AT.TApplicationException x = new AT.TApplicationException((AT.TApplicationException.ExceptionType)Type, Message);
      TProtocol.Wait(x.WriteAsync(oprot.inner, CancellationToken.None));
    }
  }

  public interface TProcessor
  {
    bool Process(TProtocol iprot, TProtocol oprot);
  }
}

namespace Thrift.Server
{
  /// <summary>
  /// Serves each connection on a thread of its own, over a buffered transport and the binary
  /// protocol, until the client goes away or Stop closes the server socket.
  /// </summary>
  public class TThreadPoolServer
  {
    private readonly TProcessor processor;
    private readonly TServerSocket serverTransport;

    public TThreadPoolServer(TProcessor processor, TServerSocket serverTransport)
    {
      this.processor = processor;
      this.serverTransport = serverTransport;
    }

    public void Serve()
    {
      serverTransport.Listen();
      while (true) {
        TTransport client;
        try {
          client = serverTransport.Accept();
        } catch (Exception) {
          return;
        }
        new Thread(() => {
          TBufferedTransport trans = new TBufferedTransport(client);
          TProtocol prot = new TBinaryProtocol(trans);
          try {
            while (processor.Process(prot, prot)) {
            }
          } catch (Exception) {
            // The client went away, or the request could not be read: drop the connection.
          }
          trans.Close();
        }) { IsBackground = true }.Start();
      }
    }

    public void Stop()
    {
      serverTransport.Close();
    }
  }
}

namespace Thrift.Collections
{
  public class THashSet<T> : HashSet<T>
  {
  }
}
