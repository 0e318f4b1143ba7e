namespace Jalmebex.USI.USIService {
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyUSIRequest {

        [MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public VerifyUSIType VerifyUSI;

        public VerifyUSIRequest() {
        }

        public VerifyUSIRequest(VerifyUSIType VerifyUSI) {
            this.VerifyUSI = VerifyUSI;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyUSIResponse {

        [MessageBodyMemberAttribute(Name="VerifyUSIResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public VerifyUSIResponseType VerifyUSIResponse1;

        public VerifyUSIResponse() {
        }

        public VerifyUSIResponse(VerifyUSIResponseType VerifyUSIResponse1) {
            this.VerifyUSIResponse1 = VerifyUSIResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateUSIRequest {

        [MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public CreateUSIType CreateUSI;

        public CreateUSIRequest() {
        }

        public CreateUSIRequest(CreateUSIType CreateUSI) {
            this.CreateUSI = CreateUSI;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateUSIResponse {

        [MessageBodyMemberAttribute(Name="CreateUSIResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public CreateUSIResponseType CreateUSIResponse1;

        public CreateUSIResponse() {
        }

        public CreateUSIResponse(CreateUSIResponseType CreateUSIResponse1) {
            this.CreateUSIResponse1 = CreateUSIResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class LocateUSIRequest {

        [MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public LocateUSIType LocateUSI;

        public LocateUSIRequest() {
        }

        public LocateUSIRequest(LocateUSIType LocateUSI) {
            this.LocateUSI = LocateUSI;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class LocateUSIResponse {

        [MessageBodyMemberAttribute(Name="LocateUSIResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public LocateUSIResponseType LocateUSIResponse1;

        public LocateUSIResponse() {
        }

        public LocateUSIResponse(LocateUSIResponseType LocateUSIResponse1) {
            this.LocateUSIResponse1 = LocateUSIResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class BulkUploadRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class BulkUploadResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class BulkVerifyUSIRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class BulkVerifyUSIResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class BulkUploadRetrieveRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class BulkUploadRetrieveResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetNonDvsDocumentTypesRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetNonDvsDocumentTypesResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUSIContactDetailsRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUSIContactDetailsResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUSIPersonalDetailsRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateUSIPersonalDetailsResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCountriesRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCountriesResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ErrorInfo {
        public string Code { get; set; }

        public string Message { get; set; }

        public string Title { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ErrorType {
        public string Code { get; set; }

        public string Message { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class VerifyUSIType {
        public string OrgCode { get; set; }

        public string USI { get; set; }

        [XmlElementAttribute("FamilyName", typeof(string))]
        [XmlElementAttribute("FirstName", typeof(string))]
        [XmlElementAttribute("SingleName", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName { get; set; }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class VerifyUSIResponseType {
        public VerifyUSIResponseTypeUSIStatus USIStatus { get; set; }

        [XmlElementAttribute("FamilyName", typeof(MatchResultType))]
        [XmlElementAttribute("FirstName", typeof(MatchResultType))]
        [XmlElementAttribute("SingleName", typeof(MatchResultType))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public MatchResultType[] Items { get; set; }

        [XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName { get; set; }

        public MatchResultType DateOfBirth { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class CreateUSIType {
        public string OrgCode { get; set; }

        public string RequestId { get; set; }

        public ApplicationType Application { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ApplicationType {
        public string ApplicationId { get; set; }

        public string UserReference { get; set; }

        public bool DVSCheckRequired { get; set; }

        public DVSDocumentType DVSDocument { get; set; }

        public PersonalDetailsType PersonalDetails { get; set; }

        public ContactDetailsType ContactDetails { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlIncludeAttribute(typeof(BirthCertificateDocumentType))]
    [XmlIncludeAttribute(typeof(DriversLicenceDocumentType))]
    [XmlIncludeAttribute(typeof(MedicareDocumentType))]
    [XmlIncludeAttribute(typeof(PassportDocumentType))]
    [XmlIncludeAttribute(typeof(VisaDocumentType))]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public abstract partial class DVSDocumentType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class BirthCertificateDocumentType : DVSDocumentType {
        public string CertificateNumber { get; set; }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime DatePrinted { get; set; }

        [XmlIgnoreAttribute()]
        public bool DatePrintedSpecified { get; set; }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime RegistrationDate { get; set; }

        [XmlIgnoreAttribute()]
        public bool RegistrationDateSpecified { get; set; }

        public string RegistrationNumber { get; set; }

        public StateListType RegistrationState { get; set; }

        public string RegistrationYear { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class DriversLicenceDocumentType : DVSDocumentType {
        public string LicenceNumber { get; set; }

        public StateListType State { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class MedicareDocumentType : DVSDocumentType {
        public string MedicareCardNumber { get; set; }

        public string IndividualRefNumber { get; set; }

        public string ExpiryDate { get; set; }

        public MedicareDocumentTypeCardColour CardColour { get; set; }

        public string NameLine1 { get; set; }

        public string NameLine2 { get; set; }

        public string NameLine3 { get; set; }

        public string NameLine4 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class PassportDocumentType : DVSDocumentType {
        public string DocumentNumber { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class VisaDocumentType : DVSDocumentType {
        public string PassportNumber { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class PersonalDetailsType {
        [XmlElementAttribute("FamilyName", typeof(string))]
        [XmlElementAttribute("FirstName", typeof(string))]
        [XmlElementAttribute("MiddleName", typeof(string))]
        [XmlElementAttribute("SingleName", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth { get; set; }

        public PersonalDetailsTypeGender Gender { get; set; }

        public string CountryOfBirthCode { get; set; }

        public string TownCityOfBirth { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ContactDetailsType {
        public string CountryOfResidenceCode { get; set; }

        public string EmailAddress { get; set; }

        public PhoneType Phone { get; set; }

        [XmlElementAttribute("NationalAddress", typeof(NationalAddressType))]
        public object Item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class PhoneType {
        public string Home { get; set; }

        public string Mobile { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class NationalAddressType {
        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string SuburbTownCity { get; set; }

        public StateListType State { get; set; }

        public string PostCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class CreateUSIResponseType {
        public ApplicationResponseType Application { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ApplicationResponseType {
        public ApplicationResponseTypeResult Result { get; set; }

        public string USI { get; set; }

        public ApplicationResponseTypeIdentityDocumentVerified IdentityDocumentVerified { get; set; }

        [XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorType[] Errors { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum ApplicationResponseTypeResult {

        Success,

        Failure,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum ApplicationResponseTypeIdentityDocumentVerified {

        True,

        False,

        NotRequired,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class LocateUSIType {
        public string OrgCode { get; set; }

        public string UserReference { get; set; }

        public PersonalDetailsLocateType PersonalDetails { get; set; }

        public ContactDetailsLocateType ContactDetails { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class PersonalDetailsLocateType {
        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string FamilyName { get; set; }

        public string SingleName { get; set; }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth { get; set; }

        public PersonalDetailsLocateTypeGender Gender { get; set; }

        public string TownCityOfBirth { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ContactDetailsLocateType {
        public string EmailAddress { get; set; }

        public PhoneType Phone { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class LocateUSIResponseType {
        public LocateResultType Result { get; set; }

        public string USI { get; set; }

        public string ContactDetailsMessage { get; set; }

        [XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorType[] Errors { get; set; }
    }
}
