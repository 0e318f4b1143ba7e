/*
 * Exercises the key-store commands of Server. Each test loads keystore.xml from the stubs folder,
 * hands it to the server with set-key-store, then sends list-credentials or login and checks the
 * first element of the answer. xUnit builds a new instance for each fact, so every test gets its
 * own Server and its own parsed copy of the key store, and edits to _keyStore do not carry over to
 * other tests.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Jalmebex.USI;
using Xunit;

namespace Tests
{
    public class KeyStoreTests
    {
        private readonly Server _server = new Server();
        private readonly XDocument _keyStore = Requests.Load("keystore.xml");

        public KeyStoreTests()
        {
            Server.TestEnvironment();
        }

        private void SetKeyStore()
        {
            // The key store is sent as text, not as child elements; a successful answer echoes the
            // operation name.
            Assert.Equal("set-key-store", _server.Send(new XElement("set-key-store", _keyStore.ToString())).Name);
        }

        [Fact]
        public void ListsEachCredential()
        {
            SetKeyStore();
            // Send returns the first answer element, so Parent is the element that holds the
            // logged-in flag and every credential.
            var response = _server.Send(new XElement("list-credentials")).Parent;
            // Nobody has logged in yet, so logged-in is empty.
            Assert.Equal("", (string)response.Element("logged-in"));
            var credentials = response.Elements("credential").ToList();
            // Depends on the child order of the first credential, since every child value is
            // compared in document order.
            Assert.Equal(new[] { "device-one", "Device 1", "53004085616", "Example Training Pty Ltd", "2031-05-01 00:00", "false", "true" },
                credentials[0].Elements().Select(each => each.Value));
            // The second credential is checked by element name, so its child order and any other
            // children do not matter.
            Assert.Equal(new[] { "device-two", "2020-01-31 00:00", "true", "false" },
                new[] { "alias", "not-after", "is-ready-for-renewal", "is-valid" }.Select(name => (string)credentials[1].Element(name)));
        }

        [Fact]
        public void LoginRefusesAWrongPassword()
        {
            SetKeyStore();
            Assert.Equal("wrong-password", _server.Send(Requests.Login("device-one", "wrong", "no")).Name);
        }

        [Fact]
        public void LoginRenewsACredentialWithDaysLeft()
        {
            // Moves the first credential's not-after to ten days from now, in the sortable "s"
            // format, before the store is sent.
            _keyStore.Root.Element("credential").SetAttributeValue("not-after", DateTime.Now.AddDays(10).ToString("s"));
            SetKeyStore();
            var saved = _server.Send(Requests.Login("device-one", "Password1", "yes"));
            Assert.Equal("key-store", saved.Name);
            // A renewed credential runs two years from today; only the date part is compared.
            Assert.Contains("not-after=\"" + DateTime.Now.AddYears(2).ToString("yyyy-MM-dd"), saved.Value);
        }

        [Fact]
        public void LoginCannotRenewAnExpiredCredential()
        {
            SetKeyStore();
            // device-two is listed with is-valid false, so the renewal fails and the answer
            // carries the message.
            Assert.Equal("Could not renew AUSkey", _server.Send(Requests.Login("device-two", "Password1", "yes")).Value);
        }
    }
}
