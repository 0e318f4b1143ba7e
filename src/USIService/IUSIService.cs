namespace Jalmebex.USI.USIService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://usi.gov.au/2018/ws/servicepolicy", ConfigurationName="USIService.IUSIService")]
    public interface IUSIService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUpload", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/BulkUploadResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/BulkUploadResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BulkUploadResponse BulkUpload(BulkUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUpload", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadResponse")]
        System.Threading.Tasks.Task<BulkUploadResponse> BulkUploadAsync(BulkUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkVerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/BulkVerifyUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/BulkVerifyUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/BulkVerifyUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BulkVerifyUSIResponse BulkVerifyUSI(BulkVerifyUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkVerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/BulkVerifyUSIResponse")]
        System.Threading.Tasks.Task<BulkVerifyUSIResponse> BulkVerifyUSIAsync(BulkVerifyUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/VerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/VerifyUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/VerifyUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/VerifyUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VerifyUSIResponse VerifyUSI(VerifyUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/VerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/VerifyUSIResponse")]
        System.Threading.Tasks.Task<VerifyUSIResponse> VerifyUSIAsync(VerifyUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUploadRetrieve", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BulkUploadRetrieveResponse BulkUploadRetrieve(BulkUploadRetrieveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUploadRetrieve", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponse")]
        System.Threading.Tasks.Task<BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(BulkUploadRetrieveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/CreateUSI", ReplyAction="http://usi.gov.au/2018/ws/CreateUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/CreateUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/CreateUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUSIResponse CreateUSI(CreateUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/CreateUSI", ReplyAction="http://usi.gov.au/2018/ws/CreateUSIResponse")]
        System.Threading.Tasks.Task<CreateUSIResponse> CreateUSIAsync(CreateUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypes", ReplyAction="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNonDvsDocumentTypesResponse GetNonDvsDocumentTypes(GetNonDvsDocumentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypes", ReplyAction="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponse")]
        System.Threading.Tasks.Task<GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(GetNonDvsDocumentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUSIContactDetailsResponse UpdateUSIContactDetails(UpdateUSIContactDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponse")]
        System.Threading.Tasks.Task<UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(UpdateUSIContactDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUSIPersonalDetailsResponse UpdateUSIPersonalDetails(UpdateUSIPersonalDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponse")]
        System.Threading.Tasks.Task<UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(UpdateUSIPersonalDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/LocateUSI", ReplyAction="http://usi.gov.au/2018/ws/LocateUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/LocateUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/LocateUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LocateUSIResponse LocateUSI(LocateUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/LocateUSI", ReplyAction="http://usi.gov.au/2018/ws/LocateUSIResponse")]
        System.Threading.Tasks.Task<LocateUSIResponse> LocateUSIAsync(LocateUSIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetCountries", ReplyAction="http://usi.gov.au/2018/ws/GetCountriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo[]), Action="http://usi.gov.au/2018/ws/GetCountriesResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(Jalmebex.USI.USIService.ErrorInfo), Action="http://usi.gov.au/2018/ws/GetCountriesResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCountriesResponse GetCountries(GetCountriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetCountries", ReplyAction="http://usi.gov.au/2018/ws/GetCountriesResponse")]
        System.Threading.Tasks.Task<GetCountriesResponse> GetCountriesAsync(GetCountriesRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        FamilyName,
        
        FirstName,
        
        MiddleName,
        
        SingleName,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        FamilyName,
        
        FirstName,
        
        SingleName,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        FamilyName,
        
        FirstName,
        
        SingleName,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {

        FamilyName,

        FirstName,

        SingleName,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
        FamilyName,
        
        FirstName,
        
        SingleName,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        FamilyName,
        
        FirstName,
        
        MiddleName,
        
        SingleName,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public enum LocateResultType {
        
        Exact,
        
        MultipleExact,
        
        SingleNoContactMatch,
        
        MultipleNoContactMatch,
        
        NoMatch,
        
        NoIdenticalStrongPartial,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public enum MatchResultType {
        
        Match,
        
        NoMatch,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum MedicareDocumentTypeCardColour {
        
        Green,
        
        Blue,
        
        Yellow,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum PersonalDetailsLocateTypeGender {
        
        M,
        
        F,
        
        X,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum PersonalDetailsTypeGender {
        
        M,
        
        F,
        
        X,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum PersonalDetailsUpdateTypeGender {
        
        M,
        
        F,
        
        X,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public enum StateListType {
        
        NSW,
        
        VIC,
        
        QLD,
        
        SA,
        
        WA,
        
        TAS,
        
        NT,
        
        ACT,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIContactDetailsResponseTypeResult {
        
        Success,
        
        Failure,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIPersonalDetailsResponseTypeIdentityDocumentVerified {
        
        True,
        
        False,
        
        NotRequired,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIPersonalDetailsResponseTypeResult {
        
        Success,
        
        Failure,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIPersonalDetailsTypePersonalDetailsModifier {
        
        FirstName,
        
        MiddleName,
        
        FamilyName,
       
        SingleName,
        
        DateOfBirth,
        
        CountryOfBirth,
        
        TownCityOfBirth,
        
        Gender,
        
        PreferredFirstName,
        
        PreferredFamilyName,
        
        PreferredSingleName,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum VerificationResponseTypeUSIStatus {
        
        Valid,
        
        Invalid,
        
        Deactivated,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum VerifyUSIResponseTypeUSIStatus {
        
        Valid,
        
        Invalid,
        
        Deactivated,
    }
}
