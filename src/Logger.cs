/*
 * Static Start and Write(name, value) methods, callable without creating a Logger instance.
 */
namespace Jalmebex.USI
{
    public class Logger
    {
        public static void Start()
        {
        }

        public static void Write(string name, string value)
        {
        }
    }
}
