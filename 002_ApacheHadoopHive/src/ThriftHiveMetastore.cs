using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.Hadoop.Hive
{
  public partial class ThriftHiveMetastore {

  }
}
