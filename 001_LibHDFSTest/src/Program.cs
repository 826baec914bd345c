using System;
using System.Collections.Generic;

using Thrift.Transport;
using Thrift.Protocol;
using Apache.Hadoop.Thriftfs.Api;

namespace Lib.HDFS.Test
{
    class Program
    {
        static void Main(string[] args)
        {
            test();
        }
        public static void test()
        {
            TSocket transport = new TSocket("hserver", 59256);
            // The timeout is in milliseconds, so each socket read or connect waits up to ten
            // seconds.
            transport.Timeout = 10000;
            TBufferedTransport bufferTransport = new TBufferedTransport(transport);
            TBinaryProtocol protol = new TBinaryProtocol(bufferTransport);
            ThriftHadoopFileSystem.Client client = new ThriftHadoopFileSystem.Client(protol);
            // Opening the buffered wrapper also opens the socket under it, so the client can send
            // only after this.
            bufferTransport.Open();
            List<global::Apache.Hadoop.Thriftfs.Api.FileStatus> a1 = client.listStatus(new  global::Apache.Hadoop.Thriftfs.Api.Pathname() { pathname="/user/root"});
            foreach (var a in a1)
            {
                Console.WriteLine(a);
            }
            // Close is skipped if listStatus throws.
            bufferTransport.Close();
        }
    }
}
