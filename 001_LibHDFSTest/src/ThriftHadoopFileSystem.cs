/*
 * Provides a synchronous client for the listStatus call, together with the argument and result
 * structs it sends and receives. A call runs in two halves. First, send_listStatus wraps the
 * Pathname in listStatus_args and writes it as a Call message. Then recv_listStatus reads the
 * reply into listStatus_result and turns it into a return value or an exception. Both halves use
 * one protocol object, so each send must be followed by its recv before the next call, or a reply
 * will be read against the wrong request.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Protocol;

namespace Apache.Hadoop.Thriftfs.Api
{
  public class ThriftHadoopFileSystem {
    public class Client {
      protected TProtocol iprot_;
      protected TProtocol oprot_;
      /// <summary>
      /// Written as the sequence id of each outgoing call message.
      /// </summary>
      protected int seqid_;

      /// <summary>
      /// Input and output share the one protocol and its transport.
      /// </summary>
      public Client(TProtocol prot)
      {
        iprot_ = prot;
        oprot_ = prot;
      }

      public List<FileStatus> listStatus(Pathname path)
      {
        send_listStatus(path);
        return recv_listStatus();
      }

      public void send_listStatus(Pathname path)
      {
        oprot_.WriteMessageBegin(new TMessage("listStatus", TMessageType.Call, seqid_));
        listStatus_args args = new listStatus_args();
        args.path = path;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Flushing pushes a buffered transport's bytes onto the wire; without it, recv_listStatus
        // could wait for a reply to a request that was never sent.
        oprot_.Transport.Flush();
      }

      public List<FileStatus> recv_listStatus()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // A server-level failure arrives as an Exception message. The rest of that message is
        // consumed before throwing, so the stream stays aligned for the next call.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        listStatus_result result = new listStatus_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // An empty list still counts as success, because the flag decides, not the list's length.
        if (result.__isset.success) {
          return result.success;
        }
        if (result.__isset.ouch) {
          throw result.ouch;
        }
        // When neither field is set, the reply carried no outcome, and this is reported as
        // MissingResult.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "listStatus failed: unknown result");
      }

    }

    [Serializable]
    public class listStatus_args : TBase
    {
      public Pathname path;

      public listStatus_args() {
      }

      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Struct) {
                path = new Pathname();
                path.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("listStatus_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null path is left out, so the server receives args with no field 1.
        if (path != null) {
          field.Name = "path";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          path.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    [Serializable]
    public class listStatus_result : TBase
    {
      public List<FileStatus> success;
      public ThriftIOException ouch;

      /// <summary>
      /// Only Read sets these flags, so a result built in code reports neither field as set.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
        public bool ouch;
      }

      public listStatus_result() {
      }

      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 0:
              // The list header gives the element count, and each element is then read as a
              // FileStatus struct.
              if (field.Type == TType.List) {
                success = new List<FileStatus>();
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; ++i)
                {
                  FileStatus elem = new FileStatus();
                  elem.Read(iprot);
                  success.Add(elem);
                }
                iprot.ReadListEnd();
                __isset.success = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                ouch = new ThriftIOException();
                ouch.Read(iprot);
                __isset.ouch = true;
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      /// <summary>
      /// Carries either the list or the error, whichever the server set.
      /// </summary>
      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("listStatus_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // When both are set, success is written and ouch is dropped from the output.
        if (success != null) {
          field.Name = "success";
          field.Type = TType.List;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          // The count is written from success.Count ahead of the elements, and a reader uses it to
          // know how many FileStatus structs follow.
          oprot.WriteListBegin(new TList(TType.Struct, success.Count));
          foreach (FileStatus elem in success)
          {
            elem.Write(oprot);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        } else if (ouch != null) {
          field.Name = "ouch";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          ouch.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

  }
}
