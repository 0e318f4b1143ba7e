// Stand-in for the business register's credential key store library, which no registry serves.
using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace Abr.AuskeyManager.KeyStore
{
    public class AbrCredential
    {
        protected readonly XElement _element;

        internal AbrCredential(XElement element)
        {
            _element = element;
        }

        public DateTime NotAfter
        {
            get { return XmlConvert.ToDateTime((string)_element.Attribute("not-after"), XmlDateTimeSerializationMode.Unspecified); }
            private set { _element.SetAttributeValue("not-after", XmlConvert.ToString(value, "yyyy-MM-ddTHH:mm:ss")); }
        }

        protected byte[] Pkcs12 => Convert.FromBase64String(_element.Value);

        public bool IsCorrectPassword(SecureString password)
        {
            try
            {
                PrivateKey(password, X509KeyStorageFlags.DefaultKeySet);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        public bool IsCurrent() => DateTime.Now < NotAfter;

        public bool IsReadyForRenewal() => NotAfter - DateTime.Now < TimeSpan.FromDays(30);

        /// <summary>
        /// Stands in for the register's renewal server: a current credential, opened with its
        /// password by software that has said who it is, gets two more years.
        /// </summary>
        public bool Renew(SecureString password)
        {
            if (AbrProperties.SoftwareInfo == null || !IsCurrent() || !IsCorrectPassword(password)) return false;
            NotAfter = DateTime.Now.AddYears(2);
            return true;
        }

        public X509Certificate2 PrivateKey(SecureString password, X509KeyStorageFlags flags)
        {
            return new X509Certificate2(Pkcs12, password, flags);
        }
    }

    public class AbrDeviceCredential : AbrCredential
    {
        internal AbrDeviceCredential(XElement element) : base(element)
        {
        }

        public string Alias() => (string)_element.Attribute("alias");
        public string DeviceName => (string)_element.Attribute("device-name");
        public string Abn => (string)_element.Attribute("abn");
        public string LegalName => (string)_element.Attribute("legal-name");

        public bool IsIntegrityValid()
        {
            using (var sha1 = SHA1.Create())
            {
                return BitConverter.ToString(sha1.ComputeHash(Pkcs12)).Replace("-", "") == (string)_element.Attribute("fingerprint");
            }
        }
    }
}
