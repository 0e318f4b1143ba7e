// Stand-in for the business register's credential key store library, which no registry serves.
// Its key store is plain XML: <keystore><credential alias="…" device-name="…" abn="…"
// legal-name="…" not-after="…" fingerprint="SHA-1 of the PKCS#12">BASE64 PKCS#12</credential></keystore>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Abr.AuskeyManager.KeyStore
{
    public class AbrKeyStore
    {
        private readonly XDocument _document;

        public AbrKeyStore(Stream data, AbrProperties properties)
        {
            _document = XDocument.Load(data);
        }

        public IEnumerable<AbrDeviceCredential> GetDeviceCredentials()
        {
            return _document.Root.Elements("credential").Select(each => new AbrDeviceCredential(each)).ToList();
        }

        public AbrCredential GetCredential(string alias)
        {
            var found = GetDeviceCredentials().FirstOrDefault(each => each.Alias() == alias);
            if (found == null) throw new ArgumentException(string.Format("No credential with alias \"{0}\"", alias));
            return found;
        }

        public void Save(Stream data)
        {
            using (var writer = new StreamWriter(data, new UTF8Encoding(false), 1024, true))
            {
                _document.Save(writer);
            }
        }
    }
}
