using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using Abr.AuskeyManager.KeyStore;
using System.Xml.Xsl;
using System.ServiceModel;
using Jalmebex.USI.USIService;
using System.Net;
using System.Reflection;
using System.Security;

namespace Jalmebex.USI
{
	public class Server : IPipeServerLogic
	{
		public static Server Singleton => _singleton;
		public enum LoginResult { WrongPassword, CouldNotRenew, Saved, Success }

		public static void ReleaseEnvironment()
		{
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			AbrProperties.SetSoftwareInfo("Example Software Company", Assembly.GetEntryAssembly().GetName().Name,
				Assembly.GetEntryAssembly().GetName().Version.ToString(), "2020-01-24");
		}

		public static void TestEnvironment()
		{
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			AbrProperties.SetSoftwareInfo("Example Software Company", "Jalmebex.USI.Test", "1.0", "2020-01-24");
		}

		public static void Open()
		{
			_singleton = new Server();
		}

		public static void Close()
		{
			_singleton = null;
		}

		private static Server _singleton = null;

		private const string EndpointConfigurationName = "WS2007FederationHttpBinding_IUSIService";
		private AbrKeyStore _keyStore;
		private X509Certificate2 _certificate;
		private ChannelFactory<IUSIService> _factory;
		private IUSIService _service;
		private string _alias = "";
		private string _rto = "";
		private string _login = "";

		~Server()
		{
			Logout();
		}

		#region Request-Response

		public XDocument Execute(XDocument request, out bool shutdown)
		{
			shutdown = false;
			try
			{
				// <request>
				XWalker r = new XWalker(request);
				r.root("request");
				r.elementSingle(out string operation);
				if (operation == "set-key-store") return SetKeyStoreXml(r);
				else if (operation == "list-credentials") return ListCredentialsXml();
				else if (operation == "login") return LoginXml(r);
				else if (operation == "logout") return LogoutXml(r);
				else if (operation == "verify") return VerifyXml(r);
				else if (operation == "create") return CreateXml(r);
				else if (operation == "locate") return LocateXml(r);
				else return ErrorXml(String.Format("Not yet implemented <{0}>", operation));
			}
			catch (Exception e)
			{
				return ErrorXml(e.ToString());
			}
		}

		public bool KeyStoreIsNull => _keyStore == null;
		public void SetKeyStore(string xml)
		{
			AbrProperties properties = new AbrProperties();
			properties.IsLoadingAllCredentials = true;
			properties.RenewalTimeoutSeconds = 10;
			using (Stream data = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
			{
				_keyStore = new AbrKeyStore(data, properties);
			}
		}

		public XDocument SetKeyStoreXml(XWalker request)
		{
			// <set-key-store>TEXT</set-key-store>
			request.text(out string text);
			SetKeyStore(text);
			return SuccessXml("set-key-store");
		}

		public XDocument ResponseXml(XElement element)
		{
			return new XDocument(new XDeclaration("1.0", "utf-8", ""),
				new XElement("response", element)
			);
		}

		public XDocument ResponseXmlList(XElement element, IEnumerable<XElement> list)
		{
			return new XDocument(new XDeclaration("1.0", "utf-8", ""),
				new XElement("response", element, list)
			);
		}

		public XDocument SuccessXml(string element)
		{
			return ResponseXml(new XElement(element));
		}

		public XDocument ErrorXml(string message)
		{
			return ResponseXml(new XElement("error", message));
		}

		#endregion

		#region List Credentials

		public Credential[] ListCredentials()
		{
			if (_keyStore == null) throw new KeyStoreIsNullException();
			var list = _keyStore.GetDeviceCredentials();
			var array = new Credential[list.Count()];
			int index = 0;
			foreach (AbrDeviceCredential credential in list)
			{
				array[index] = new Credential()
				{
					Alias = credential.Alias(),
					DeviceName = credential.DeviceName,
					OrganisationAbn = credential.Abn,
					OrganisationLegalName = credential.LegalName,
					NotAfter = credential.NotAfter.ToString("yyyy-MM-dd HH:mm"),
					IsReadyForRenewal = credential.IsReadyForRenewal(),
					IsValid = credential.IsIntegrityValid() && credential.IsCurrent()
				};
				index++;
			}
			return array;
		}

		public XDocument ListCredentialsXml()
		{
			var credentials = ListCredentials();
			return ResponseXmlList(new XElement("logged-in", _alias), 
				from each in credentials
				select new XElement("credential",
					new XElement("alias", each.Alias),
					new XElement("device-name", each.DeviceName),
					new XElement("organisation-abn", each.OrganisationAbn),
					new XElement("organisation-legal-name", each.OrganisationLegalName),
					new XElement("not-after", each.NotAfter),
					new XElement("is-ready-for-renewal", each.IsReadyForRenewal ? "true" : "false"),
					new XElement("is-valid", each.IsValid ? "true" : "false")
				)
			);
		}

		#endregion

		#region Login

		public struct LoginWith
		{
			public string rto;
			public string alias;
			public string password;
			public string login;
			public bool renew;
			public string saved;
		}

		public LoginResult Login(ref LoginWith with)
		{
			with.saved = "";
			SecureString password = new SecureString();
			if (!String.IsNullOrEmpty(with.password))
			{
				foreach (char ch in with.password)
				{
					password.AppendChar(ch);
				}
			}
			password.MakeReadOnly();
			AbrCredential credential = _keyStore.GetCredential(with.alias);
			if (!credential.IsCorrectPassword(password)) return LoginResult.WrongPassword;
			if (with.renew && credential.IsReadyForRenewal())
			{
				if (!credential.Renew(password)) return LoginResult.CouldNotRenew;
				using (MemoryStream data = new MemoryStream())
				{
					_keyStore.Save(data);
					with.saved = Encoding.UTF8.GetString(data.ToArray());
				}
				return LoginResult.Saved;
			}
			_certificate = credential.PrivateKey(password, X509KeyStorageFlags.DefaultKeySet);
			_factory = new ChannelFactory<IUSIService>(EndpointConfigurationName);
			_factory.Credentials.SupportInteractive = false;
			_factory.Credentials.ClientCertificate.Certificate = _certificate;
			_factory.Open();
			_service = _factory.CreateChannel();
			_alias = with.alias;
			_rto = with.rto;
			_login = with.login;
			return LoginResult.Success;
		}

		public XDocument LoginXml(XWalker request)
		{
			// <login><rto>TEXT</rto><alias>TEXT</alias><password>TEXT</password><login>TEXT</login><renew>BOOLEAN</renew></login>
			LoginWith with = new LoginWith();
			request.elementText("rto", out with.rto);
			request.elementText("alias", out with.alias);
			request.elementText("password", out with.password);
			request.elementText("login", out with.login);
			request.elementBoolean("renew", out with.renew);
			switch (Login(ref with))
			{
				case LoginResult.WrongPassword: return SuccessXml("wrong-password");
				case LoginResult.CouldNotRenew: return ErrorXml("Could not renew AUSkey");
				case LoginResult.Saved: return ResponseXml(new XElement("key-store", with.saved));
				case LoginResult.Success: return SuccessXml("login");
				default: return ErrorXml("LoginResult.?");
			}
		}

		#endregion

		#region Logout

		public void Logout()
		{
			if (_service != null)
			{
				var channel = (ICommunicationObject)_service;
				if (channel.State == CommunicationState.Faulted) channel.Abort(); else channel.Close();
			}
			_service = null;
			if (_factory != null) _factory.Close();
			_factory = null;
			_certificate = null;
			_alias = "";
			_rto = "";
			_login = "";
		}

		public XDocument LogoutXml(XWalker request)
		{
			// <logout/>
			Logout();
			return SuccessXml("logout");
		}

		#endregion

		#region Exception

		private XElement ExceptionXml(Exception e)
		{
			XElement ex;
			ex = new XElement("error",
				new XElement("type", e.GetType().FullName),
				new XElement("message", e.Message)
			);
			FaultException fe = e as FaultException;
			Exception inner = e.InnerException;
			if (fe != null)
			{
				FaultException<ErrorInfo> fe1 = e as FaultException<ErrorInfo>;
				FaultException<ErrorInfo[]> fe2 = e as FaultException<ErrorInfo[]>;
				ex.Add(new XElement("reason", fe.Reason.ToString()));
				if (fe1 != null)
				{
					ex.Add(new XElement("detail",
						new XElement("code", fe1.Detail.Code.ToString()),
						new XElement("message", fe1.Detail.Message),
						new XElement("title", fe1.Detail.Title)
					));
				}
				else if (fe2 != null && fe2.Detail.Length > 0)
				{
					foreach (var detail in fe2.Detail)
					{
						ex.Add(new XElement("detail",
							new XElement("code", detail.Code.ToString()),
							new XElement("message", detail.Message),
							new XElement("title", detail.Title)
						));
					}
				}
			}
			if (inner != null) ex.Add(ExceptionXml(inner));
			return ex;
		}

		#endregion

		#region Verify

		public struct VerifyWith
		{
			public string usi;
			public string surname;
			public string givenName;
			public DateTime dateOfBirth;
			public XElement error;
			public string status;
			public string dateOfBirthMatch;
		}

		public bool Verify(ref VerifyWith with)
		{
			var req = new VerifyUSIRequest(new VerifyUSIType()
			{
				OrgCode = _rto,
				Items = VerifyXmlItems(with.givenName, with.surname),
				ItemsElementName = VerifyXmlNames(with.givenName),
				DateOfBirth = with.dateOfBirth,
				USI = with.usi
			});
			VerifyUSIResponse res;
			try
			{
				res = _service.VerifyUSI(req);
			}
			catch (Exception e)
			{
				with.error = ExceptionXml(e);
				return false;
			}
			// Summarise
			with.status = res.VerifyUSIResponse1.USIStatus.ToString();
			with.surname = "";
			with.givenName = "";
			for (int i = 0; i < res.VerifyUSIResponse1.ItemsElementName.Length; i++)
			{
				// [SingleName, FirstName, FamilyName]
				if (res.VerifyUSIResponse1.ItemsElementName[i] == ItemsChoiceType4.SingleName)
				{
					with.givenName = res.VerifyUSIResponse1.Items[i].ToString();
					with.surname = res.VerifyUSIResponse1.Items[i].ToString();
				}
				if (res.VerifyUSIResponse1.ItemsElementName[i] == ItemsChoiceType4.FirstName)
				{
					with.givenName = res.VerifyUSIResponse1.Items[i].ToString();
				}
				if (res.VerifyUSIResponse1.ItemsElementName[i] == ItemsChoiceType4.FamilyName)
				{
					with.surname = res.VerifyUSIResponse1.Items[i].ToString();
				}
			}
			with.dateOfBirthMatch = res.VerifyUSIResponse1.DateOfBirth.ToString();
			return true;
		}

		private string[] VerifyXmlItems(string givenName, string surname)
		{
			if (givenName.Length == 0) return new string[] { surname };
			else return new string[] { givenName, surname };
		}
		private ItemsChoiceType3[] VerifyXmlNames(string givenName)
		{
			if (givenName.Length == 0) return new ItemsChoiceType3[] { ItemsChoiceType3.SingleName };
			else return new ItemsChoiceType3[] { ItemsChoiceType3.FirstName, ItemsChoiceType3.FamilyName };
		}

		private XDocument VerifyErrorXml(XElement error)
		{
			return ResponseXml(error);
		}

		public XDocument VerifyXml(XWalker request)
		{
			// <verify><usi>TEXT</usi><surname>TEXT</surname><given-name>TEXT</given-name><date-of-birth>DATE</date-of-birth></verify>
			VerifyWith with = new VerifyWith();
			request.elementText("usi", out with.usi);
			request.elementText("surname", out with.surname);
			request.elementText("given-name", out with.givenName);
			request.elementDate("date-of-birth", out with.dateOfBirth);
			if (!Verify(ref with))
			{
				return VerifyErrorXml(with.error);
			}
			return ResponseXml(new XElement("verify",
				new XElement("status", with.status),
				new XElement("surname", with.surname),
				new XElement("given-name", with.givenName),
				new XElement("date-of-birth", with.dateOfBirthMatch)
			));
		}

		#endregion

		#region Create

		private string[] CreateXmlItems(string givenName, string middleNames, string surname)
		{
			if (givenName.Length == 0) return new string[] { surname };
			else if (middleNames.Length == 0) return new string[] { givenName, surname };
			else return new string[] { givenName, middleNames, surname };
		}
		private ItemsChoiceType[] CreateXmlNames(string givenName, string middleNames)
		{
			if (givenName.Length == 0) return new ItemsChoiceType[] { ItemsChoiceType.SingleName };
			else if (middleNames.Length == 0) return new ItemsChoiceType[] { ItemsChoiceType.FirstName, ItemsChoiceType.FamilyName };
			else return new ItemsChoiceType[] { ItemsChoiceType.FirstName, ItemsChoiceType.MiddleName, ItemsChoiceType.FamilyName };
		}

		private XDocument CreateErrorXml(XElement error)
		{
			return ResponseXml(error);
		}

		public XDocument CreateXml(XWalker request)
		{
			/*
			<create>
				<country-of-birth-code>TEXT</country-of-birth-code>
				<date-of-birth>DATE</date-of-birth>
				<document>
					<birth-certificate>
						<certificate-number>TEXT</certificate-number>
						<printed-date>DATE?</printed-date>
						<registration-date>DATE?</registration-date>
						<registration-number>TEXT</registration-number>
						<registration-state>TEXT</registration-state>
						<registration-year>INTEGER</registration-year>
					</birth-certificate>
					<drivers-licence>
						<number>TEXT</number>
						<state>TEXT</state>
					</drivers-licence>
					<medicare>
						<card-number>TEXT</card-number>
						<individual-number>TEXT</individual-number>
						<expiry-date>YYYY-MM</expiry-date>
						<card-colour>TEXT</card-colour>
						<name-line-1>TEXT</name-line-1>
						<name-line-2>TEXT?</name-line-2>
						<name-line-3>TEXT?</name-line-3>
						<name-line-4>TEXT?</name-line-4>
					</medicare>
					<passport>
						<number>TEXT</number>
					</passport>
					<visa>
						<passport-number>TEXT</passport-number>
					</visa>
				</document>
				<email>TEXT</email>
				<gender>TEXT</gender>
				<given-name>TEXT</given-name>
				<middle-names>TEXT</middle-names>
				<mobile>TEXT</mobile>
				<national-address-1>TEXT</national-address-1>
				<national-address-2>TEXT?</national-address-2>
				<national-postcode>TEXT</national-postcode>
				<national-state>TEXT</national-state>
				<national-suburb>TEXT</national-suburb>
				<phone>TEXT</phone>
				<request-id>TEXT</request-id>
				<residential-country-code>TEXT</residential-country-code>
				<surname>TEXT</surname>
				<town-or-city-of-birth>TEXT</town-or-city-of-birth>
			</create>	
			*/
			request.elementText("country-of-birth-code", out string cc);
			request.elementDate("date-of-birth", out DateTime dd);
			// <document>...</document>
			DVSDocumentType doc;
			// <birth-cerificate/> | <drivers-licence/> | <medicare/> | <passport/> | <visa/>
			request.elementText("email", out string email);
			request.elementText("gender", out string genderText);
			Jalmebex.USI.USIService.PersonalDetailsTypeGender gender;
			request.elementText("given-name", out string gn);
			request.elementText("middle-names", out string mn);
			request.elementText("mobile", out string mm);
			request.elementText("national-address-1", out string na1);
			request.elementText("national-address-2", out string na2);
			request.elementText("national-postcode", out string npc);
			request.elementState("national-state", out StateListType ns);
			request.elementText("national-suburb", out string nsb);
			request.elementText("phone", out string pp);
			request.elementText("request-id", out string rid);
			request.elementText("residential-country-code", out string rcc);
			request.elementText("surname", out string sn);
			request.elementText("town-or-city-of-birth", out string tcb);
			if (na2.Length == 0) na2 = null;
			if (genderText == "F") gender = Jalmebex.USI.USIService.PersonalDetailsTypeGender.F;
			else if (genderText == "M") gender = Jalmebex.USI.USIService.PersonalDetailsTypeGender.M;
			else if (genderText == "X") gender = Jalmebex.USI.USIService.PersonalDetailsTypeGender.X;
			else return ErrorXml(string.Format("Unknown <gender> \"{0}\"", genderText));
			request.elementTryOpen("document"); // <document?>
			if (request.elementTryOpen("birth-certificate"))
			{
				// <birth-certificate>
				request.elementText("certificate-number", out string cn);
				request.elementDate("printed-date", out DateTime dp, out bool dps);
				request.elementDate("registration-date", out DateTime rd, out bool rds);
				request.elementText("registration-number", out string rn);
				request.elementState("registration-state", out StateListType rs);
				request.elementText("registration-year", out string ry);
				if (rn.Length == 0) rn = null;
				if (ry.Length == 0) ry = null;
				if (cn.Length == 0) cn = null;
				doc = new BirthCertificateDocumentType()
				{
					CertificateNumber = cn,
					DatePrinted = dp,
					DatePrintedSpecified = dps,
					RegistrationDate = rd,
					RegistrationDateSpecified = rds,
					RegistrationNumber = rn,
					RegistrationState = rs,
					RegistrationYear = ry
				};
				request.elementClose();
			}
			else if (request.elementTryOpen("drivers-licence"))
			{
				// <drivers-licence>
				request.elementText("number", out string dn);
				request.elementState("state", out StateListType ds);
				doc = new DriversLicenceDocumentType()
				{
					LicenceNumber = dn,
					State = ds
				};
				request.elementClose();
			}
			else if (request.elementTryOpen("medicare"))
			{
				// <medicare>
				request.elementText("card-number", out string cn);
				request.elementText("individual-number", out string irn);
				request.elementText("expiry-date", out string ex); // "YYYY-MM" but -MM not included some places (bug in spec doc?)
				request.elementText("card-colour", out string cc2);
				request.elementText("name-line-1", out string m1);
				request.elementText("name-line-2", out string m2);
				request.elementText("name-line-3", out string m3);
				request.elementText("name-line-4", out string m4);
				MedicareDocumentTypeCardColour mc;
				if (cc2 == "green") mc = MedicareDocumentTypeCardColour.Green;
				else if (cc2 == "blue") mc = MedicareDocumentTypeCardColour.Blue;
				else if (cc2 == "yellow") mc = MedicareDocumentTypeCardColour.Yellow;
				else return ErrorXml(string.Format("Unknown <card-colour> \"{0}\"", cc2));
				doc = new MedicareDocumentType()
				{
					MedicareCardNumber = cn,
					IndividualRefNumber = irn,
					ExpiryDate = ex,
					CardColour = mc,
					NameLine1 = m1,
					NameLine2 = m2,
					NameLine3 = m3,
					NameLine4 = m4
				};
				request.elementClose();
			}
			else if (request.elementTryOpen("passport"))
			{
				// <passport>
				request.elementText("number", out string pn);
				doc = new PassportDocumentType()
				{
					DocumentNumber = pn
				};
				request.elementClose();
			}
			else if (request.elementTryOpen("visa"))
			{
				// <visa>
				request.elementText("passport-number", out string pp2);
				doc = new VisaDocumentType()
				{
					PassportNumber = pp2
				};
				request.elementClose();
			}
			else
			{
				return ErrorXml("Missing document");
			}
			// </document>
			var req = new CreateUSIRequest(new CreateUSIType()
			{
				OrgCode = _rto,
				Application = new ApplicationType()
				{
					ContactDetails = new ContactDetailsType()
					{
						CountryOfResidenceCode = rcc,
						EmailAddress = email,
						Item = new NationalAddressType()
						{
							Address1 = na1,
							Address2 = na2,
							PostCode = npc,
							State = ns,
							SuburbTownCity = nsb
						},
						Phone = new PhoneType() { Home = pp, Mobile = mm }
					},
					DVSCheckRequired = true,
					DVSDocument = doc,
					PersonalDetails = new PersonalDetailsType()
					{
						CountryOfBirthCode = cc,
						DateOfBirth = dd,
						Gender = gender,
						Items = CreateXmlItems(gn, mn, sn),
						ItemsElementName = CreateXmlNames(gn, mn),
						TownCityOfBirth = tcb
					},
					UserReference = _login,
					ApplicationId = "batch-of-one"
				},
				RequestId = rid
			});
			CreateUSIResponse res;
			try
			{
				res = _service.CreateUSI(req);
			}
			catch (Exception e)
			{
				return CreateErrorXml(ExceptionXml(e));
			}
			var app = res.CreateUSIResponse1.Application;
			var errors = app.Errors != null ? app.Errors : new ErrorType[0];
			return ResponseXml(new XElement("create",
				new XElement("result", app.Result.ToString()),
				new XElement("usi", app.USI),
				new XElement("verified", app.IdentityDocumentVerified.ToString()),
				from each in errors select
				new XElement("error",
					new XElement("code", each.Code),
					new XElement("message", each.Message)
				)
			));
		}

		#endregion

		#region Locate

		private XDocument LocateErrorXml(XElement error)
		{
			return new XDocument(new XDeclaration("1.0", "utf-8", ""),
				new XElement("response", error)
			);
		}

		public XDocument LocateXml(XWalker request)
		{
			/*
			<locate>
				<date-of-birth>DATE</date-of-birth>
				<email>TEXT</email>
				<gender>TEXT</gender>
				<given-name>TEXT</given-name>
				<middle-names>TEXT</middle-names>
				<mobile>TEXT</mobile>
				<single-name>TEXT</single-name>
				<surname>TEXT</surname>
				<town-or-city-of-birth>TEXT</town-or-city-of-birth>
			</locate>
			*/
			request.elementDate("date-of-birth", out DateTime d);
			request.elementText("email", out string e);
			request.elementText("gender", out string genderText);
			Jalmebex.USI.USIService.PersonalDetailsLocateTypeGender gender;
			request.elementText("given-name", out string gn);
			request.elementText("middle-names", out string mn);
			request.elementText("mobile", out string mm);
			request.elementText("single-name", out string sn2);
			request.elementText("surname", out string sn);
			request.elementText("town-or-city-of-birth", out string tcb);
			if (genderText == "F") gender = Jalmebex.USI.USIService.PersonalDetailsLocateTypeGender.F;
			else if (genderText == "M") gender = Jalmebex.USI.USIService.PersonalDetailsLocateTypeGender.M;
			else if (genderText == "X") gender = Jalmebex.USI.USIService.PersonalDetailsLocateTypeGender.X;
			else return ErrorXml(string.Format("Unknown <gender> \"{0}\"", genderText));
			var req = new LocateUSIRequest(new LocateUSIType()
			{
				OrgCode = _rto,
				ContactDetails = new ContactDetailsLocateType()
				{
					EmailAddress = e,
					Phone = new PhoneType()
					{
						Mobile = mm
					}
				},
				PersonalDetails = new PersonalDetailsLocateType()
				{
					DateOfBirth = d,
					Gender = gender,
					FirstName = gn,
					MiddleName = mn,
					FamilyName = sn,
					SingleName = sn2,
					TownCityOfBirth = tcb
				},
				UserReference = _login
			});
			LocateUSIResponse res;
			try
			{
				res = _service.LocateUSI(req);
			}
			catch (Exception ex)
			{
				return LocateErrorXml(ExceptionXml(ex));
			}
			var app = res.LocateUSIResponse1;
			var errors = app.Errors != null ? app.Errors : new ErrorType[0];
			return ResponseXml(new XElement("locate",
				new XElement("result", app.Result.ToString()),
				new XElement("usi", app.USI),
				new XElement("message", app.ContactDetailsMessage),
				from each in errors
				select
				new XElement("error",
					new XElement("code", each.Code),
					new XElement("message", each.Message)
				)
			));
		}

		#endregion

	}
}
