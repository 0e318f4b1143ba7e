/*
 * Drives Server against the WCF ServiceHost from USIServiceStandIn, which each test instance
 * creates, to check login, logout, create, verify and locate. The constructor sets the test
 * environment and loads the key store, so each test only has to log in, and Dispose logs out and
 * closes the host. Requests come from stub files, which Create may alter through a callback before
 * sending. Answers are checked by element name and text, including the error elements the server
 * returns when the service faults or cannot be reached.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Jalmebex.USI;
using USIService;
using Xunit;

namespace Tests
{
    public class ServiceTests : IDisposable
    {
        private readonly Server _server = new Server();
        private readonly ServiceHost _host = USIServiceStandIn.Host();

        public ServiceTests()
        {
            Server.TestEnvironment();
            // The answer is not checked here; KeyStoreTests covers set-key-store.
            _server.Send(new XElement("set-key-store", Requests.Load("keystore.xml").ToString()));
        }

        public void Dispose()
        {
            _server.Logout();
            // ServiceFaultsAnswerTheirDetail has already closed the host by this point; Close
            // returns without error on a closed communication object.
            _host.Close();
        }

        private XElement Create(Action<XElement> change = null)
        {
            var request = Requests.Load("create.xml");
            // The callback receives the create element, so a test can change or remove one field
            // without another stub file.
            change?.Invoke(request.Root.Element("create"));
            return _server.Send(request);
        }

        /// <summary>
        /// The default date of birth must equal the one in create.xml for date-of-birth to come
        /// back Match.
        /// </summary>
        private XElement Verify(string usi, string surname, string givenName, string dateOfBirth = "1990-02-14")
        {
            return _server.Send(new XElement("verify", new XElement("usi", usi), new XElement("surname", surname),
                new XElement("given-name", givenName), new XElement("date-of-birth", dateOfBirth)));
        }

        [Fact]
        public void LoginThenLogout()
        {
            Assert.Equal("login", _server.Send(Requests.Load("login.xml")).Name);
            // After login, the first answer element holds the logged-in alias.
            Assert.Equal("device-one", _server.Send(new XElement("list-credentials")).Value);
            Assert.Equal("logout", _server.Send(Requests.Load("logout.xml")).Name);
            Assert.Equal("", _server.Send(new XElement("list-credentials")).Value);
            // Verify after logout fails inside the server, and the answer reports the exception's
            // type name.
            Assert.Equal("System.NullReferenceException", (string)Verify("3AW88YH9U5", "Citizen", "Jane").Element("type"));
        }

        [Fact]
        public void CreateThenVerifyAndLocate()
        {
            _server.Send(Requests.Load("login.xml"));
            var created = Create();
            Assert.Equal("Success", (string)created.Element("result"));
            // Create also verifies the new USI and reports that as a boolean string.
            Assert.Equal("True", (string)created.Element("verified"));
            string usi = (string)created.Element("usi");
            Assert.Equal(10, usi.Length);

            var again = Create();
            // Creating the same person twice fails with a non-empty error code.
            Assert.Equal("Failure", (string)again.Element("result"));
            Assert.NotEmpty((string)again.Element("error").Element("code"));

            var verified = Verify(usi, "Smith", "JANE");
            // Verify compares each field on its own: given-name matches despite the different
            // case, while surname differs from the created person's.
            Assert.Equal(new[] { "Valid", "NoMatch", "Match", "Match" }, new[] { "status", "surname", "given-name", "date-of-birth" }.Select(name => (string)verified.Element(name)));
            // A USI other than the created one is reported Invalid.
            Assert.Equal("Invalid", (string)Verify("3AW88YH9U5", "Citizen", "Jane").Element("status"));

            var located = _server.Send(Requests.Load("locate.xml"));
            Assert.Equal(new[] { "Exact", usi }, new[] { (string)located.Element("result"), (string)located.Element("usi") });
            var request = Requests.Load("locate.xml");
            // Changing only the gender makes the same locate come back NoMatch.
            request.Root.Element("locate").Element("gender").Value = "M";
            Assert.Equal("NoMatch", (string)_server.Send(request).Element("result"));
        }

        [Fact]
        public void CreateVerifiesASingleName()
        {
            _server.Send(Requests.Load("login.xml"));
            // An empty given name creates a single-name person, and verifying with an empty given
            // name then matches.
            string usi = (string)Create(create => create.Element("given-name").Value = "").Element("usi");
            var verified = Verify(usi, "Citizen", "");
            Assert.Equal(new[] { "Valid", "Match", "Match" }, new[] { "status", "surname", "given-name" }.Select(name => (string)verified.Element(name)));
        }

        [Fact]
        public void CreateAndLocateRefuseWhatTheyCannotSend()
        {
            _server.Send(Requests.Load("login.xml"));
            // Values the server cannot map are refused with the element name and value quoted.
            Assert.Equal("Unknown <gender> \"Q\"", Create(create => create.Element("gender").Value = "Q").Value);
            Assert.Equal("Unknown <card-colour> \"red\"", Create(create => create.Descendants("card-colour").Single().Value = "red").Value);
            Assert.Equal("Missing document", Create(create => create.Element("document").Remove()).Value);
            var request = Requests.Load("locate.xml");
            request.Root.Element("locate").Element("gender").Value = "Q";
            Assert.Equal("Unknown <gender> \"Q\"", _server.Send(request).Value);
        }

        [Fact]
        public void ServiceFaultsAnswerTheirDetail()
        {
            _server.Send(Requests.Login("device-one", "Password1", "no", rto: ""));
            var error = Verify("3AW88YH9U5", "Citizen", "Jane");
            Assert.StartsWith("System.ServiceModel.FaultException", (string)error.Element("type"));
            Assert.Equal("MissingOrgCode", (string)error.Element("detail").Element("code"));
            Assert.NotEmpty((string)error.Element("detail").Element("title"));

            // With the host closed, the next call finds no endpoint; the answer nests an inner
            // error that has its own type.
            _host.Close();
            error = Verify("3AW88YH9U5", "Citizen", "Jane");
            Assert.Equal("System.ServiceModel.EndpointNotFoundException", (string)error.Element("type"));
            Assert.NotNull(error.Element("error").Element("type"));
        }
    }
}
