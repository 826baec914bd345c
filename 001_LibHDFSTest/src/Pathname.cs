/*
 * Wraps a single path string as a Thrift struct, reading and writing it under field id -1 and
 * skipping any other field.
 */
using System;
using Thrift.Protocol;

namespace Apache.Hadoop.Thriftfs.Api
{
  [Serializable]
  public class Pathname : TBase
  {
    public string pathname;

    public Pathname() {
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
          // The IDL gives pathname no id, so the compiler numbered it -1.
          case -1:
            if (field.Type == TType.String) {
              pathname = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Any id other than -1, such as a path sent as field 1, is skipped, and pathname keeps
          // its prior value.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("Pathname");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null pathname writes a struct holding only the Stop marker, which reads back as a null
      // pathname on a fresh instance.
      if (pathname != null) {
        field.Name = "pathname";
        field.Type = TType.String;
        field.ID = -1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(pathname);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
