/*
 * Prepares and opens the shared Server, runs a PipeServer over it with the command-line arguments,
 * then closes it.
 */
namespace Jalmebex.USI
{
	static class Program
	{
		static void Main(string[] args)
		{
			Server.ReleaseEnvironment();
			Server.Open();
			new PipeServer(args, Server.Singleton).Run();
			Server.Close();
		}
	}
}
