using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.IO.Pipes;
using System.Xml.Linq;

namespace Jalmebex.USI
{
	class PipeServer
	{
		private string _pipeName;
		private IPipeServerLogic _logic;

		public PipeServer(string[] args, IPipeServerLogic logic)
		{
			if (args.Length != 1) throw new Exception("Expecting pipe on command line");
			_pipeName = args[0];
			if (!_pipeName.StartsWith(@"\\.\pipe\jalmebex#")) throw new Exception(@"Expecting pipe on command line to start with \\.\pipe\jalmebex#");
			_pipeName = _pipeName.Substring(9);
			_logic = logic;
		}

		public void Run()
		{
			using (var pipe = new NamedPipeClientStream(_pipeName))
			{
				pipe.Connect();
				while (true)
				{
					ReadRequest(pipe, out XDocument request, out bool shutdown);
					if (shutdown) return;
					XDocument response = _logic.Execute(request, out shutdown);
					if (shutdown) return;
					WriteResponse(pipe, response);
				}
			}
		}

		private void ReadRequest(Stream stream, out XDocument request, out bool shutdown)
		{
			ReadHeader(stream, out int value, out shutdown);
			if (shutdown)
			{
				request = null;
			}
			else
			{
				Read(stream, value, out byte[] data);
				request = XDocument.Load(new MemoryStream(data));
			}
		}

		private void ReadHeader(Stream stream, out int header, out bool shutdown)
		{
			byte[] buf = new byte[3];
			int used = stream.Read(buf, 0, 3);
			while (used > 0 && used < 3)
			{
				int n = stream.Read(buf, used, 3 - used);
				if (n == 0) break;
				used += n;
			}
			if (used == 0)
			{
				header = 0;
				shutdown = true;
			}
			else if (used != 3)
			{
				throw new Exception("Read header to short");
			}
			else
			{
				header = 0;
				header += buf[2];
				header *= 256;
				header += buf[1];
				header *= 256;
				header += buf[0];
				shutdown = false;
			}
		}

		private void Read(Stream stream, int length, out byte[] data)
		{
			int got = 0;
			data = new byte[length];
			while (got < length)
			{
				int n = stream.Read(data, got, length - got);
				if (n == 0) throw new Exception("Read body to short");
				got += n;
			}
		}

		private void WriteResponse(Stream stream, XDocument response)
		{
			using (MemoryStream memory = new MemoryStream())
			using (StreamWriter writer = new StreamWriter(memory, Encoding.UTF8))
			{ 
				response.Save(writer);
				writer.Flush();
				WriteHeader(stream, memory.Length);
				memory.Seek(0, SeekOrigin.Begin);
				memory.CopyTo(stream);
				stream.Flush();
			}
		}

		private void WriteHeader(Stream stream, long header)
		{
			byte[] buf = new byte[3];
			buf[0] = (byte)((header >> 0) & 0xff);
			buf[1] = (byte)((header >> 8) & 0xff);
			buf[2] = (byte)((header >> 16) & 0xff);
			stream.Write(buf, 0, 3);
		}
	}
}
