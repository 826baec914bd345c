// Stand-in for the transport part of Apache Thrift's old synchronous C# library (Thrift.Transport):
// only the members that this project calls. The sockets and the buffering are ApacheThrift's.
extern alias ApacheThrift;

using System.Threading;
using AT = ApacheThrift::Thrift.Transport;
using Thrift.Protocol;

namespace Thrift.Transport
{
  public class TTransport
  {
    internal readonly AT.TTransport inner;
    private readonly TTransport under;
    internal int timeout;

    internal TTransport(AT.TTransport inner, TTransport under = null)
    {
      this.inner = inner;
      this.under = under;
    }

    /// <summary>
    /// Milliseconds that a connect or a read may wait, 0 for no limit. A transport that wraps
    /// another keeps the timeout of the one under it.
    /// </summary>
    internal int ReadTimeout
    {
      get { return under != null ? under.ReadTimeout : timeout; }
    }

    public void Open() { TProtocol.Wait(inner.OpenAsync(CancellationToken.None), ReadTimeout); }

    public void Close() { inner.Close(); }

    public void Flush() { TProtocol.Wait(inner.FlushAsync(CancellationToken.None)); }
  }

  public class TSocket : TTransport
  {
    public TSocket(string host, int port)
      : base(new AT.Client.TSocketTransport(host, port, false, new ApacheThrift::Thrift.TConfiguration()))
    {
    }

    /// <summary>
    /// Milliseconds that a connect or a read may wait.
    /// </summary>
    public int Timeout
    {
      set { timeout = value; }
    }
  }

  public class TBufferedTransport : TTransport
  {
    public TBufferedTransport(TTransport transport)
      : base(new AT.TBufferedTransport(transport.inner), transport)
    {
    }
  }

  public class TServerSocket
  {
    private readonly AT.Server.TServerSocketTransport inner;

    public TServerSocket(int port)
    {
      inner = new AT.Server.TServerSocketTransport(port, new ApacheThrift::Thrift.TConfiguration());
    }

    public void Listen() { inner.Listen(); }

    public TTransport Accept() { return new TTransport(TProtocol.Wait(inner.AcceptAsync(CancellationToken.None))); }

    public void Close() { inner.Close(); }
  }
}
