/*
 * Holds one file-system entry's status and converts it to and from the Thrift wire format. Read
 * walks the incoming fields until the Stop marker. It fills each field whose id and wire type both
 * match and skips the rest. Write emits ids 1 to 9 in order and leaves out string fields that are
 * null, and ToString renders every field for display. The nine public fields are the only state,
 * shared by all three methods, and the ids used in Read and Write must stay paired for a written
 * status to read back the same.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Apache.Hadoop.Thriftfs.Api
{
  [Serializable]
  public class FileStatus : TBase
  {
    public string path;
    /// <summary>
    /// Wire id 2, an I64. This and the other value-type fields default to 0 or false and are
    /// written even when never assigned, so a peer cannot tell an unset value from zero.
    /// </summary>
    public long length;
    public bool isdir;
    public short block_replication;
    public long blocksize;
    public long modification_time;
    public string permission;
    public string owner;
    public string group;

    public FileStatus() {
    }

    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      // Fields are taken in whatever order they arrive. A field absent from the input leaves its
      // member holding whatever value it had before the call.
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // A matching id with the wrong wire type is skipped rather than read, so the member
            // keeps its prior value and the read carries on.
            if (field.Type == TType.String) {
              path = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I64) {
              length = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Bool) {
              isdir = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I16) {
              block_replication = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I64) {
              blocksize = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I64) {
              modification_time = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.String) {
              permission = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.String) {
              owner = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.String) {
              group = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Ids outside 1 to 9 are skipped whole, including any nested values, so input with extra
          // fields still parses.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("FileStatus");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field. Each block sets Name, Type and ID before
      // WriteFieldBegin, so nothing carries over from the block before.
      TField field = new TField();
      // A null string is left out entirely, and a fresh instance reading this output then keeps
      // path null.
      if (path != null) {
        field.Name = "path";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(path);
        oprot.WriteFieldEnd();
      }
      field.Name = "length";
      field.Type = TType.I64;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(length);
      oprot.WriteFieldEnd();
      field.Name = "isdir";
      field.Type = TType.Bool;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteBool(isdir);
      oprot.WriteFieldEnd();
      field.Name = "block_replication";
      field.Type = TType.I16;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI16(block_replication);
      oprot.WriteFieldEnd();
      field.Name = "blocksize";
      field.Type = TType.I64;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(blocksize);
      oprot.WriteFieldEnd();
      field.Name = "modification_time";
      field.Type = TType.I64;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(modification_time);
      oprot.WriteFieldEnd();
      if (permission != null) {
        field.Name = "permission";
        field.Type = TType.String;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(permission);
        oprot.WriteFieldEnd();
      }
      if (owner != null) {
        field.Name = "owner";
        field.Type = TType.String;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(owner);
        oprot.WriteFieldEnd();
      }
      if (group != null) {
        field.Name = "group";
        field.Type = TType.String;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(group);
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the field list; without it the reading loop would go on treating the
      // following bytes as fields.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Null strings append as nothing. For example, a status with only length 3 set prints as
    /// FileStatus(path: ,length: 3,isdir: False,... with a gap after each unset string label.
    /// </summary>
    public override string ToString() {
      StringBuilder sb = new StringBuilder("FileStatus(");
      sb.Append("path: ");
      sb.Append(path);
      sb.Append(",length: ");
      sb.Append(length);
      sb.Append(",isdir: ");
      sb.Append(isdir);
      sb.Append(",block_replication: ");
      sb.Append(block_replication);
      sb.Append(",blocksize: ");
      sb.Append(blocksize);
      sb.Append(",modification_time: ");
      sb.Append(modification_time);
      sb.Append(",permission: ");
      sb.Append(permission);
      sb.Append(",owner: ");
      sb.Append(owner);
      sb.Append(",group: ");
      sb.Append(group);
      sb.Append(")");
      return sb.ToString();
    }

  }

}
