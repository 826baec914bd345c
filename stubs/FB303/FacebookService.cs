// Stand-in for fb303's FacebookService, the base service of ThriftHiveMetastore: only the plumbing
// that the derived Client and Processor use. None of fb303's own calls are served.
using System.Collections.Generic;
using Thrift;
using Thrift.Protocol;

namespace Facebook.FB303
{
  public partial class FacebookService {
    public interface Iface {
    }

    public class Client : Iface {
      protected TProtocol iprot_;
      protected TProtocol oprot_;
      protected int seqid_;

      public Client(TProtocol iprot, TProtocol oprot)
      {
        iprot_ = iprot;
        oprot_ = oprot;
      }
    }

    public class Processor : TProcessor {
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);
      protected Dictionary<string, ProcessFunction> processMap_ = new Dictionary<string, ProcessFunction>();

      public Processor(Iface iface)
      {
      }

      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        TMessage msg = iprot.ReadMessageBegin();
        processMap_[msg.Name](msg.SeqID, iprot, oprot);
        return true;
      }
    }
  }
}
