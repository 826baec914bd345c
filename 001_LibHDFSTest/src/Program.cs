/*
 * Connects to a Thrift HDFS gateway, lists the entries under /user/root and prints each returned
 * FileStatus to the console before closing the connection.
 */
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
            // The timeout is in milliseconds, so a call with no reply fails after ten seconds.
            transport.Timeout = 10000;
            TBufferedTransport bufferTransport = new TBufferedTransport(transport);
            TBinaryProtocol protocol = new TBinaryProtocol(bufferTransport);
            ThriftHadoopFileSystem.Client client = new ThriftHadoopFileSystem.Client(protocol);
            // Opening the buffered transport opens the wrapped socket, which must happen before
            // any client call.
            bufferTransport.Open();
            List<FileStatus> statuses = client.listStatus(new Pathname() { pathname="/user/root"});
            foreach (var status in statuses)
            {
                Console.WriteLine(status);
            }
            bufferTransport.Close();
        }
    }
}
