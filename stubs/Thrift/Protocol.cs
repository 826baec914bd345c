// Stand-in for the protocol part of Apache Thrift's old synchronous C# library (Thrift.Protocol):
// only the members that this project calls. Each call hands the wire work on to ApacheThrift's
// asynchronous TBinaryProtocol and waits for it.
extern alias ApacheThrift;

using System.IO;
using System.Threading;
using System.Threading.Tasks;
using AT = ApacheThrift::Thrift.Protocol;
using ATE = ApacheThrift::Thrift.Protocol.Entities;
using Thrift.Transport;

namespace Thrift.Protocol
{
  public enum TType : byte
  {
    /// <summary>
    /// The library's TType also has Void, Byte, Double and Set, which this stub leaves out, so a
    /// field of those types has no name here.
    /// </summary>
    Stop = 0, Bool = 2, I16 = 6, I32 = 8, I64 = 10, String = 11, Struct = 12, Map = 13, List = 15
  }

  public enum TMessageType
  {
    /// <summary>
    /// The library's TMessageType also has Oneway, which this stub leaves out.
    /// </summary>
    Call = 1, Reply = 2, Exception = 3
  }

  public struct TMessage
  {
    public TMessage(string name, TMessageType type, int seqid) : this()
    {
      Name = name;
      Type = type;
      SeqID = seqid;
    }

    public string Name { get; set; }
    public TMessageType Type { get; set; }
    public int SeqID { get; set; }
  }

  public struct TStruct
  {
    public TStruct(string name) : this()
    {
      Name = name;
    }

    public string Name { get; set; }
  }

  public struct TField
  {
    public TField(string name, TType type, short id) : this()
    {
      Name = name;
      Type = type;
      ID = id;
    }

    public string Name { get; set; }
    public TType Type { get; set; }
    public short ID { get; set; }
  }

  public struct TList
  {
    public TList(TType elementType, int count) : this()
    {
      ElementType = elementType;
      Count = count;
    }

    public TType ElementType { get; set; }
    public int Count { get; set; }
  }

  public struct TMap
  {
    public TMap(TType keyType, TType valueType, int count) : this()
    {
      KeyType = keyType;
      ValueType = valueType;
      Count = count;
    }

    public TType KeyType { get; set; }
    public TType ValueType { get; set; }
    public int Count { get; set; }
  }

  public interface TBase
  {
    void Read(TProtocol iprot);
    void Write(TProtocol oprot);
  }

  /// <summary>
  /// This stub covers only the bool, i16, i32, i64, string, struct, list and map calls. The
  /// library's TProtocol also reads and writes bytes, doubles, binary and sets.
  /// </summary>
  public abstract class TProtocol
  {
    internal readonly AT.TProtocol inner;

    protected TProtocol(TTransport trans, AT.TProtocol inner)
    {
      Transport = trans;
      this.inner = inner;
    }

    public TTransport Transport { get; private set; }

    /// <summary>
    /// Waits for the task, but no longer than timeout milliseconds when that is above 0.
    /// </summary>
    internal static void Wait(Task task, int timeout = 0)
    {
      if (timeout > 0 && Task.WaitAny(new[] { task }, timeout) < 0) {
        throw new IOException("Timed out after " + timeout + " ms");
      }
      task.GetAwaiter().GetResult();
    }

    internal static T Wait<T>(ValueTask<T> task, int timeout = 0)
    {
      Task<T> t = task.AsTask();
      Wait(t, timeout);
      return t.GetAwaiter().GetResult();
    }

    public void WriteMessageBegin(TMessage message)
    {
      Wait(inner.WriteMessageBeginAsync(new ATE.TMessage(message.Name, (ATE.TMessageType)message.Type, message.SeqID), CancellationToken.None));
    }

    public void WriteMessageEnd() { Wait(inner.WriteMessageEndAsync(CancellationToken.None)); }

    public void WriteStructBegin(TStruct struc)
    {
      Wait(inner.WriteStructBeginAsync(new ATE.TStruct(struc.Name), CancellationToken.None));
    }

    public void WriteStructEnd() { Wait(inner.WriteStructEndAsync(CancellationToken.None)); }

    public void WriteFieldBegin(TField field)
    {
      Wait(inner.WriteFieldBeginAsync(new ATE.TField(field.Name, (ATE.TType)field.Type, field.ID), CancellationToken.None));
    }

    public void WriteFieldEnd() { Wait(inner.WriteFieldEndAsync(CancellationToken.None)); }

    public void WriteFieldStop() { Wait(inner.WriteFieldStopAsync(CancellationToken.None)); }

    public void WriteListBegin(TList list)
    {
      Wait(inner.WriteListBeginAsync(new ATE.TList((ATE.TType)list.ElementType, list.Count), CancellationToken.None));
    }

    public void WriteListEnd() { Wait(inner.WriteListEndAsync(CancellationToken.None)); }

    public void WriteMapBegin(TMap map)
    {
      Wait(inner.WriteMapBeginAsync(new ATE.TMap((ATE.TType)map.KeyType, (ATE.TType)map.ValueType, map.Count), CancellationToken.None));
    }

    public void WriteMapEnd() { Wait(inner.WriteMapEndAsync(CancellationToken.None)); }

    public void WriteBool(bool b) { Wait(inner.WriteBoolAsync(b, CancellationToken.None)); }

    public void WriteI16(short i16) { Wait(inner.WriteI16Async(i16, CancellationToken.None)); }

    public void WriteI32(int i32) { Wait(inner.WriteI32Async(i32, CancellationToken.None)); }

    public void WriteI64(long i64) { Wait(inner.WriteI64Async(i64, CancellationToken.None)); }

    public void WriteString(string s) { Wait(inner.WriteStringAsync(s, CancellationToken.None)); }

    public TMessage ReadMessageBegin()
    {
      ATE.TMessage message = Wait(inner.ReadMessageBeginAsync(CancellationToken.None), Transport.ReadTimeout);
      return new TMessage(message.Name, (TMessageType)message.Type, message.SeqID);
    }

    public void ReadMessageEnd() { Wait(inner.ReadMessageEndAsync(CancellationToken.None)); }

    public TStruct ReadStructBegin()
    {
      return new TStruct(Wait(inner.ReadStructBeginAsync(CancellationToken.None)).Name);
    }

    public void ReadStructEnd() { Wait(inner.ReadStructEndAsync(CancellationToken.None)); }

    public TField ReadFieldBegin()
    {
      ATE.TField field = Wait(inner.ReadFieldBeginAsync(CancellationToken.None), Transport.ReadTimeout);
      return new TField(field.Name, (TType)field.Type, field.ID);
    }

    public void ReadFieldEnd() { Wait(inner.ReadFieldEndAsync(CancellationToken.None)); }

    public TList ReadListBegin()
    {
      ATE.TList list = Wait(inner.ReadListBeginAsync(CancellationToken.None), Transport.ReadTimeout);
      return new TList((TType)list.ElementType, list.Count);
    }

    public void ReadListEnd() { Wait(inner.ReadListEndAsync(CancellationToken.None)); }

    public TMap ReadMapBegin()
    {
      ATE.TMap map = Wait(inner.ReadMapBeginAsync(CancellationToken.None), Transport.ReadTimeout);
      return new TMap((TType)map.KeyType, (TType)map.ValueType, map.Count);
    }

    public void ReadMapEnd() { Wait(inner.ReadMapEndAsync(CancellationToken.None)); }

    public bool ReadBool() { return Wait(inner.ReadBoolAsync(CancellationToken.None), Transport.ReadTimeout); }

    public short ReadI16() { return Wait(inner.ReadI16Async(CancellationToken.None), Transport.ReadTimeout); }

    public int ReadI32() { return Wait(inner.ReadI32Async(CancellationToken.None), Transport.ReadTimeout); }

    public long ReadI64() { return Wait(inner.ReadI64Async(CancellationToken.None), Transport.ReadTimeout); }

    public string ReadString() { return Wait(inner.ReadStringAsync(CancellationToken.None), Transport.ReadTimeout); }
  }

  public class TBinaryProtocol : TProtocol
  {
    public TBinaryProtocol(TTransport trans)
      : base(trans, new AT.TBinaryProtocol(trans.inner))
    {
    }
  }

  public static class TProtocolUtil
  {
    public static void Skip(TProtocol prot, TType type)
    {
      TProtocol.Wait(AT.Utilities.TProtocolUtil.SkipAsync(prot.inner, (ATE.TType)type, CancellationToken.None), prot.Transport.ReadTimeout);
    }
  }
}
