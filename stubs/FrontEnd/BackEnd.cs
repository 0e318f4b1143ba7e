// Stand-in for the front end that starts the back end: it does the host's part and no more.
// FrontEnd.exe BACK-END.exe KEYSTORE.xml [REQUEST.xml …] starts the back end on a pipe of its own,
// sends <set-key-store> with the key store's text, then each request file, and prints each answer.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace FrontEnd
{
    public class BackEnd : IDisposable
    {
        private readonly NamedPipeServerStream _pipe;
        public Process Process { get; }

        public BackEnd(string path)
        {
            string name = "jalmebex#" + Guid.NewGuid().ToString("N");
            _pipe = new NamedPipeServerStream(name, PipeDirection.InOut);
            // Quoted so that the backslashes reach the back end as they are.
            Process = Process.Start(new ProcessStartInfo(Path.GetFullPath(path), @"'\\.\pipe\" + name + "'") { UseShellExecute = false });
            if (!_pipe.WaitForConnectionAsync().Wait(TimeSpan.FromSeconds(30))) throw new TimeoutException("The back end did not connect");
        }

        /// <summary>
        /// Each way: the length in 3 bytes, little-endian, then the XML.
        /// </summary>
        public XDocument Send(XDocument request)
        {
            byte[] body = Encoding.UTF8.GetBytes(request.ToString());
            _pipe.Write(new[] { (byte)body.Length, (byte)(body.Length >> 8), (byte)(body.Length >> 16) }, 0, 3);
            _pipe.Write(body, 0, body.Length);
            _pipe.Flush();
            byte[] header = Read(3);
            return XDocument.Load(new MemoryStream(Read(header[0] + (header[1] << 8) + (header[2] << 16))));
        }

        private byte[] Read(int length)
        {
            byte[] data = new byte[length];
            for (int got = 0, n; got < length; got += n)
            {
                n = _pipe.Read(data, got, length - got);
                if (n == 0) throw new EndOfStreamException("The back end closed the pipe");
            }
            return data;
        }

        /// <summary>
        /// Closing the pipe ends the back end.
        /// </summary>
        public void Dispose()
        {
            _pipe.Dispose();
            Process.WaitForExit();
        }

        static void Main(string[] args)
        {
            using (var backEnd = new BackEnd(args[0]))
            {
                Console.WriteLine(backEnd.Send(new XDocument(new XElement("request", new XElement("set-key-store", File.ReadAllText(args[1]))))));
                foreach (string file in args.Skip(2))
                {
                    Console.WriteLine(backEnd.Send(XDocument.Load(file)));
                }
            }
        }
    }
}
