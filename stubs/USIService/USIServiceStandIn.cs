// Stand-in for the USI web service, which can't be had here. It serves CreateUSI, VerifyUSI and
// LocateUSI over basicHttpBinding, at the address of the back end's endpoint in src/App.config,
// on a register kept in memory. USIService.exe serves until Enter is pressed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Jalmebex.USI.USIService;

namespace USIService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class USIServiceStandIn : IUSIService
    {
        private class Person
        {
            public string USI;
            public Dictionary<string, string> Names;
            public DateTime DateOfBirth;
            public string Gender;

            public bool Matches(Dictionary<string, string> names, DateTime dateOfBirth)
            {
                return dateOfBirth.Date == DateOfBirth.Date && names.Count == Names.Count && names.All(each => IsName(each.Key, each.Value));
            }

            public bool IsName(string kind, string name)
            {
                return Names.TryGetValue(kind, out string known) && string.Equals(known, name, StringComparison.OrdinalIgnoreCase);
            }
        }

        private const string USICharacters = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        private readonly List<Person> _register = new List<Person>();
        private readonly Random _random = new Random();

        public static ServiceHost Host()
        {
            var address = new ChannelFactory<IUSIService>("WS2007FederationHttpBinding_IUSIService").Endpoint.Address.Uri;
            var host = new ServiceHost(new USIServiceStandIn());
            host.AddServiceEndpoint(typeof(IUSIService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main()
        {
            using (Host())
            {
                Console.WriteLine("USI service stand-in: press Enter to stop");
                Console.ReadLine();
            }
        }

        /// <summary>
        /// The fault carries its ErrorInfo in an array: both ErrorInfo faults of IUSIService share one
        /// action, and Mono's client reads the detail of that action as the first of them, the array.
        /// </summary>
        private static void CheckOrgCode(string orgCode)
        {
            if (string.IsNullOrEmpty(orgCode))
            {
                var detail = new ErrorInfo() { Code = "MissingOrgCode", Message = "The organisation code is missing", Title = "Invalid request" };
                throw new FaultException<ErrorInfo[]>(new[] { detail }, detail.Message);
            }
        }

        private static Dictionary<string, string> Names<T>(T[] kinds, string[] names)
        {
            return Enumerable.Range(0, kinds.Length).Where(i => !string.IsNullOrEmpty(names[i])).ToDictionary(i => kinds[i].ToString(), i => names[i]);
        }

        public CreateUSIResponse CreateUSI(CreateUSIRequest request)
        {
            CheckOrgCode(request.CreateUSI.OrgCode);
            var details = request.CreateUSI.Application.PersonalDetails;
            var names = Names(details.ItemsElementName, details.Items);
            var result = new ApplicationResponseType();
            if (_register.Any(each => each.Matches(names, details.DateOfBirth)))
            {
                result.Result = ApplicationResponseTypeResult.Failure;
                result.IdentityDocumentVerified = ApplicationResponseTypeIdentityDocumentVerified.False;
                result.Errors = new[] { new ErrorType() { Code = "DuplicateUSI", Message = "A USI already exists for this person" } };
            }
            else
            {
                var person = new Person()
                {
                    USI = new string(Enumerable.Range(0, 10).Select(i => USICharacters[_random.Next(USICharacters.Length)]).ToArray()),
                    Names = names,
                    DateOfBirth = details.DateOfBirth,
                    Gender = details.Gender.ToString()
                };
                _register.Add(person);
                result.Result = ApplicationResponseTypeResult.Success;
                result.USI = person.USI;
                // The identity is reported as verified with no document check, even when
                // DVSCheckRequired is false, whereas the real service answers True only after
                // checking the given document with its issuer.
                result.IdentityDocumentVerified = ApplicationResponseTypeIdentityDocumentVerified.True;
            }
            return new CreateUSIResponse(new CreateUSIResponseType() { Application = result });
        }

        public VerifyUSIResponse VerifyUSI(VerifyUSIRequest request)
        {
            var verify = request.VerifyUSI;
            CheckOrgCode(verify.OrgCode);
            var person = _register.FirstOrDefault(each => each.USI == verify.USI);
            Func<bool, MatchResultType> match = yes => yes ? MatchResultType.Match : MatchResultType.NoMatch;
            return new VerifyUSIResponse(new VerifyUSIResponseType()
            {
                USIStatus = person != null ? VerifyUSIResponseTypeUSIStatus.Valid : VerifyUSIResponseTypeUSIStatus.Invalid,
                Items = verify.Items.Select((name, i) => match(person != null && person.IsName(verify.ItemsElementName[i].ToString(), name))).ToArray(),
                ItemsElementName = verify.ItemsElementName.Select(kind => (ItemsChoiceType4)Enum.Parse(typeof(ItemsChoiceType4), kind.ToString())).ToArray(),
                DateOfBirth = match(person != null && person.DateOfBirth.Date == verify.DateOfBirth.Date)
            });
        }

        public LocateUSIResponse LocateUSI(LocateUSIRequest request)
        {
            CheckOrgCode(request.LocateUSI.OrgCode);
            var details = request.LocateUSI.PersonalDetails;
            var names = Names(new[] { "FirstName", "MiddleName", "FamilyName", "SingleName" },
                new[] { details.FirstName, details.MiddleName, details.FamilyName, details.SingleName });
            var found = _register.Where(each => each.Matches(names, details.DateOfBirth) && each.Gender == details.Gender.ToString()).ToList();
            return new LocateUSIResponse(new LocateUSIResponseType()
            {
                Result = found.Count == 1 ? LocateResultType.Exact : found.Count == 0 ? LocateResultType.NoMatch : LocateResultType.MultipleExact,
                USI = found.Count == 1 ? found[0].USI : null
            });
        }

        public Task<CreateUSIResponse> CreateUSIAsync(CreateUSIRequest request) => Task.FromResult(CreateUSI(request));
        public Task<VerifyUSIResponse> VerifyUSIAsync(VerifyUSIRequest request) => Task.FromResult(VerifyUSI(request));
        public Task<LocateUSIResponse> LocateUSIAsync(LocateUSIRequest request) => Task.FromResult(LocateUSI(request));

        // The operations that the back end doesn't call.
        public BulkUploadResponse BulkUpload(BulkUploadRequest request) => throw new NotSupportedException();
        public Task<BulkUploadResponse> BulkUploadAsync(BulkUploadRequest request) => throw new NotSupportedException();
        public BulkVerifyUSIResponse BulkVerifyUSI(BulkVerifyUSIRequest request) => throw new NotSupportedException();
        public Task<BulkVerifyUSIResponse> BulkVerifyUSIAsync(BulkVerifyUSIRequest request) => throw new NotSupportedException();
        public BulkUploadRetrieveResponse BulkUploadRetrieve(BulkUploadRetrieveRequest request) => throw new NotSupportedException();
        public Task<BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(BulkUploadRetrieveRequest request) => throw new NotSupportedException();
        public GetNonDvsDocumentTypesResponse GetNonDvsDocumentTypes(GetNonDvsDocumentTypesRequest request) => throw new NotSupportedException();
        public Task<GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(GetNonDvsDocumentTypesRequest request) => throw new NotSupportedException();
        public UpdateUSIContactDetailsResponse UpdateUSIContactDetails(UpdateUSIContactDetailsRequest request) => throw new NotSupportedException();
        public Task<UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(UpdateUSIContactDetailsRequest request) => throw new NotSupportedException();
        public UpdateUSIPersonalDetailsResponse UpdateUSIPersonalDetails(UpdateUSIPersonalDetailsRequest request) => throw new NotSupportedException();
        public Task<UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(UpdateUSIPersonalDetailsRequest request) => throw new NotSupportedException();
        public GetCountriesResponse GetCountries(GetCountriesRequest request) => throw new NotSupportedException();
        public Task<GetCountriesResponse> GetCountriesAsync(GetCountriesRequest request) => throw new NotSupportedException();
    }
}
