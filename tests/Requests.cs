/*
 * Helpers shared by the test classes. Load reads stub XML from the stubs folder beside the test
 * assembly; the Send extensions wrap an operation in a request root, pass it to Server.Execute and
 * return the first element of the answer's root; Login builds a login operation.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Jalmebex.USI;

namespace Tests
{
    static class Requests
    {
        public static XDocument Load(string file)
        {
            return XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", file));
        }

        /// <summary>
        /// The answer's first element, as Server.Execute gives it.
        /// </summary>
        public static XElement Send(this Server server, XDocument request)
        {
            // The shutdown flag is ignored; First throws if the answer root has no elements.
            return server.Execute(request, out bool shutdown).Root.Elements().First();
        }

        public static XElement Send(this Server server, XElement operation)
        {
            return server.Send(new XDocument(new XElement("request", operation)));
        }

        public static XElement Login(string alias, string password, string renew, string rto = "90001")
        {
            return new XElement("login", new XElement("rto", rto), new XElement("alias", alias), new XElement("password", password),
                new XElement("login", "jsmith"), new XElement("renew", renew));
        }
    }
}
