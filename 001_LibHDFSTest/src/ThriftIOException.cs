/*
 * Carries a server-side I/O error message as both a .NET exception and a Thrift struct, so a reply
 * can be read straight into it and then thrown.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Apache.Hadoop.Thriftfs.Api
{
  [Serializable]
  public class ThriftIOException : Exception, TBase
  {
    public string message;

    public ThriftIOException() {
    }

    /// <summary>
    /// Reports the wire message in place of the base Exception text, so it is null until Read fills
    /// field -1.
    /// </summary>
    public override string Message {
      get {
        return message;
      }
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
          // The IDL gives message no id, so the compiler numbered it -1.
          case -1:
            if (field.Type == TType.String) {
              message = iprot.ReadString();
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
      TStruct struc = new TStruct("ThriftIOException");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null message writes a struct holding only the Stop marker.
      if (message != null) {
        field.Name = "message";
        field.Type = TType.String;
        field.ID = -1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(message);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
