using System.ServiceModel;
using System.ServiceModel.Security;
using Jalmebex.USI.USIService;
using System.ServiceModel.Description;
using System.Security.Cryptography.X509Certificates;

namespace Jalmebex.USI
{
    static class USIServiceFactory
    {
        private const string EndpointConfigurationName = "WS2007FederationHttpBinding_IUSIService";
        private static ChannelFactory<IUSIService> _factory;
        private static IUSIService _service;

        /// <summary>
        /// The endpoint settings come from configuration under this name; the certificate must be
        /// set before Open, since open credentials cannot be changed.
        /// </summary>
        public static void OpenWithCertificate(X509Certificate2 certificate)
        {
            _factory = new ChannelFactory<IUSIService>(EndpointConfigurationName);

            // set our client_certificate
            ((ClientCredentials)_factory.Endpoint.Behaviors[typeof(ClientCredentials)]).ClientCertificate.Certificate = certificate;
            _factory.Open();

            // retrieve our service
            _service = _factory.CreateChannel();
        }

        /// <summary>
        /// Returns null until OpenWithCertificate has run.
        /// </summary>
        public static IUSIService Get()
        {
            return _service;
        } 

        /// <summary>
        /// The channel is closed before its factory. The channel reference is not cleared, so Get
        /// still returns it after Close. A faulted channel cannot close, so it is aborted.
        /// </summary>
        public static void Close()
        {
            if (_service != null)
            {
                var channel = (ICommunicationObject)_service;
                if (channel.State == CommunicationState.Faulted) channel.Abort(); else channel.Close();
            }

            if (_factory != null)
            {
                _factory.Close();
            }
            
            _factory = null;
        }
    }
}
