// Stand-in for the product update server (outside): command-line start of StandInUpdateServer.
using System;
using System.Threading;

namespace UpdateServerStub
{
    static class Program
    {
        /// <summary>
        /// UpdateServer.exe --data data.xml [--port N] [--files dir]
        /// Listens on 127.0.0.1 until the process is ended.
        /// </summary>
        static int Main(string[] args)
        {
            string dataFile = null;
            string files = null;
            int port = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": dataFile = args[i + 1]; break;
                    case "--files": files = args[i + 1]; break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                }
            }
            if (dataFile == null)
            {
                Console.Error.WriteLine("usage: UpdateServer --data data.xml [--port N] [--files dir]");
                return 2;
            }

            ServerData data = ServerData.Load(dataFile);
            if (files != null) data.FilesRoot = files;

            StandInUpdateServer server = new StandInUpdateServer(data, port);
            Console.WriteLine("listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
