// Stand-in for the signing component CASClient (an ActiveX control at home): the same calls, doing their work with
// the framework's SignedCms and X.509 classes on the current user's certificate stores.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Styx.Crypto.AX
{
	public class CASClient
	{
		private string _errorMsg = "";

		/// <summary>X509IncludeOption of new signatures: 0 None, 1 ExcludeRoot, 2 EndCertOnly, 3 WholeChain.</summary>
		public int IncludeOption { get; set; } = (int)X509IncludeOption.ExcludeRoot;

		public string ErrorMsg
		{
			get { return _errorMsg; }
		}

		public void Init()
		{
			Call(false, "Личное хранилище сертификатов недоступно", () =>
			{
				IncludeOption = (int)X509IncludeOption.ExcludeRoot;
				Open("MY").Close();
				return true;
			});
		}

		public string SignMessage(string content, string serialNumber)
		{
			return SignMessage(content, serialNumber, "", "");
		}

		public string SignMessage(string content, string serialNumber, string name, string description)
		{
			return Call("", "Ошибка формирования подписи", () => Sign(new SignedCms(new ContentInfo(Convert.FromBase64String(content))), serialNumber, name, description, null));
		}

		public string SignMessageCertCodepage(string text, string serialNumber, int codepage)
		{
			return Call("", "Ошибка формирования подписи", () => Sign(new SignedCms(new ContentInfo(Encoding.GetEncoding(codepage).GetBytes(text))), serialNumber, "", "", null));
		}

		public string AddCmsSign(string cms, string serialNumber)
		{
			return AddCmsSign(cms, serialNumber, "", "");
		}

		public string AddCmsSign(string cms, string serialNumber, string name, string description)
		{
			return Call("", "Ошибка добавления подписи", () => Sign(Decode(cms), serialNumber, name, description, Convert.FromBase64String(cms)));
		}

		public bool VerifyCms(string cms)
		{
			return Call(false, "Подпись документа не верна", () =>
			{
				SignedCms signed = Decode(cms);
				foreach (SignerInfo signer in signed.SignerInfos)
				{
					signer.CheckSignature(new X509Certificate2Collection(SignerCertificate(signer)), true);
				}
				return true;
			});
		}

		public string GetCmsContent(string cms)
		{
			return Call("", "Ошибка чтения содержимого документа", () => Convert.ToBase64String(Decode(cms).ContentInfo.Content));
		}

		public string GetCmsContentCodepage(string cms, int codepage)
		{
			return Call("", "Ошибка чтения содержимого документа", () => Encoding.GetEncoding(codepage).GetString(Decode(cms).ContentInfo.Content));
		}

		public string GetCmsCertificateSign(string cms)
		{
			return Call("", "Ошибка чтения сертификата подписи", () =>
			{
				SignerInfoCollection signers = Decode(cms).SignerInfos;
				return Convert.ToBase64String(SignerCertificate(signers[signers.Count - 1]).RawData);
			});
		}

		public string[] GetCmsCertificates(string cms)
		{
			return Call(null, "Ошибка чтения сертификатов документа", () =>
			{
				List<string> certs = new List<string>();
				foreach (X509Certificate2 cert in Decode(cms).Certificates)
				{
					certs.Add(Convert.ToBase64String(cert.RawData));
				}
				return certs.ToArray();
			});
		}

		public string[] GetCmsUserCertificates(string cms)
		{
			return Call(null, "Ошибка чтения сертификатов подписавших", () => PerSigner(cms, signer => Convert.ToBase64String(SignerCertificate(signer).RawData)));
		}

		public string FindSignerCertificate(string value, int findMode)
		{
			return Find("MY", value, findMode);
		}

		public string FindRootCertificate(string value, int findMode)
		{
			return Find("Root", value, findMode);
		}

		public string FindEncryptCertificate(string value, int findMode)
		{
			return Find("AddressBook", value, findMode);
		}

		public string GetCertificateSerialNumber(string cert)
		{
			return Call("", "Ошибка чтения сертификата", () => Certificate(cert).SerialNumber);
		}

		public bool IsCertificateFieldContain(string cert, string fieldName, string fragment)
		{
			return Call(false, "Ошибка проверки поля сертификата", () =>
			{
				foreach (string value in Field(Certificate(cert), fieldName.Trim().TrimEnd('=')))
				{
					if (value.IndexOf(fragment, StringComparison.OrdinalIgnoreCase) >= 0)
					{
						return true;
					}
				}
				return false;
			});
		}

		public bool IsCertificateTrust(string cert)
		{
			return Call(false, "Ошибка проверки доверия сертификату", () =>
			{
				X509Chain chain = new X509Chain();
				chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
				if (chain.Build(Certificate(cert)))
				{
					_errorMsg = "Цепочка сертификатов действительна";
					return true;
				}
				StringBuilder details = new StringBuilder();
				foreach (X509ChainElement element in chain.ChainElements)
				{
					details.Append(element.Certificate.Subject + ":");
					foreach (X509ChainStatus status in element.ChainElementStatus)
					{
						details.Append(" " + status.Status + " (" + status.StatusInformation.Trim() + ")");
					}
					details.Append("\r\n");
				}
				_errorMsg = details.ToString();
				return false;
			});
		}

		public string GetCertificateParams(string cert)
		{
			return Call("", "Ошибка чтения сертификата", () =>
			{
				X509Certificate2 c = Certificate(cert);
				return "Субъект: " + c.Subject + "\r\nИздатель: " + c.Issuer + "\r\nСерийный номер: " + c.SerialNumber
					+ "\r\nДействителен с: " + c.NotBefore + "\r\nДействителен по: " + c.NotAfter + "\r\nОтпечаток: " + c.Thumbprint;
			});
		}

		public string CBRUGetCmsUserId(string cms)
		{
			return Call("", "Ошибка чтения идентификатора", () =>
			{
				SignerInfoCollection signers = Decode(cms).SignerInfos;
				return UserId(signers[signers.Count - 1]);
			});
		}

		public string[] CBRUGetCmsUserIdList(string cms)
		{
			return Call(new string[0], "Ошибка чтения идентификаторов", () => PerSigner(cms, UserId));
		}

		public string[] CBRUGetCmsUserIdAndTimeList(string cms)
		{
			return Call(null, "Ошибка чтения идентификаторов", () => PerSigner(cms, signer => UserId(signer) + ";" + SigningTime(signer)));
		}

		public string[] CBRUGetCmsUserIdAndDocList(string cms)
		{
			return Call(null, "Ошибка чтения идентификаторов", () => PerSigner(cms, signer => UserId(signer) + ";" + SigningTime(signer)
				+ ";" + Attribute(signer, "1.3.6.1.4.1.311.88.2.1", raw => new Pkcs9DocumentName(raw).DocumentName)
				+ ";" + Attribute(signer, "1.3.6.1.4.1.311.88.2.2", raw => new Pkcs9DocumentDescription(raw).DocumentDescription)));
		}

		public string CBRUGetCmsUserIdAndTimeListEx(string cms)
		{
			string[] list = CBRUGetCmsUserIdAndTimeList(cms);
			return list == null ? "" : string.Join("\r\n", list);
		}

		public string CBRUGetCmsUserIdAndDocListEx(string cms)
		{
			string[] list = CBRUGetCmsUserIdAndDocList(cms);
			return list == null ? "" : string.Join("\r\n", list);
		}

		/// <summary>Clears ErrorMsg and runs the call; on an exception, ErrorMsg tells what failed and why.</summary>
		private T Call<T>(T failure, string what, Func<T> call)
		{
			_errorMsg = "";
			try
			{
				return call();
			}
			catch (Exception ex)
			{
				_errorMsg = what + ": " + ex.Message;
				return failure;
			}
		}

		/// <summary>Signs the document; earlier is the encoding of the document that gets one more signer, else null.</summary>
		private string Sign(SignedCms cms, string serialNumber, string name, string description, byte[] earlier)
		{
			X509Certificate2 cert = null;
			foreach (X509Certificate2 candidate in Personal())
			{
				if (candidate.HasPrivateKey && (string.IsNullOrEmpty(serialNumber) || string.Equals(candidate.SerialNumber, serialNumber, StringComparison.OrdinalIgnoreCase)))
				{
					cert = candidate;
					break;
				}
			}
			if (cert == null)
			{
				throw new CryptographicException("нет личного сертификата с закрытым ключом " + serialNumber);
			}
			CmsSigner signer = new CmsSigner(cert);
			signer.IncludeOption = (X509IncludeOption)IncludeOption;
			signer.SignedAttributes.Add(new Pkcs9SigningTime());
			if (!string.IsNullOrEmpty(name))
			{
				signer.SignedAttributes.Add(new Pkcs9DocumentName(name));
			}
			if (!string.IsNullOrEmpty(description))
			{
				signer.SignedAttributes.Add(new Pkcs9DocumentDescription(description));
			}
			cms.ComputeSignature(signer);
			byte[] encoded = cms.Encode();
			if (earlier != null)
			{
				// The framework sorts the signers as DER sorts a SET OF; the component keeps them in the order they
				// signed: those of the earlier document, then the new one.
				List<byte[]> added = SignerInfos(encoded, out int start);
				List<byte[]> ordered = SignerInfos(earlier, out int ignored);
				foreach (byte[] old in ordered)
				{
					added.RemoveAt(added.FindIndex(s => s.SequenceEqual(old)));
				}
				ordered.AddRange(added);
				ordered.SelectMany(s => s).ToArray().CopyTo(encoded, start);
			}
			return Convert.ToBase64String(encoded);
		}

		/// <summary>The encoded SignerInfos of a document, and where the first of them starts.</summary>
		private static List<byte[]> SignerInfos(byte[] cms, out int start)
		{
			// ContentInfo { contentType, [0] SignedData { version, digestAlgorithms, encapContentInfo, [0] certificates,
			// [1] crls, signerInfos } }
			int pos = Content(cms, 0, out int end);
			Content(cms, pos, out pos);
			pos = Content(cms, Content(cms, pos, out end), out end);
			int last = pos;
			while (pos < end)
			{
				last = pos;
				Content(cms, pos, out pos);
			}
			List<byte[]> signers = new List<byte[]>();
			start = pos = Content(cms, last, out end);
			while (pos < end)
			{
				int from = pos;
				Content(cms, pos, out pos);
				signers.Add(cms.Skip(from).Take(pos - from).ToArray());
			}
			return signers;
		}

		/// <summary>Where the content of the DER element at pos starts, and (end) the position after the element.</summary>
		private static int Content(byte[] der, int pos, out int end)
		{
			int length = der[pos + 1];
			pos += 2;
			if (length > 0x80)
			{
				int count = length & 0x7F;
				for (length = 0; count > 0; count--)
				{
					length = (length << 8) | der[pos++];
				}
			}
			end = pos + length;
			return pos;
		}

		private string Find(string storeName, string value, int findMode)
		{
			return Call("", "Сертификат не найден", () =>
			{
				// cbFindMode lists X509FindType in its order but skips FindByExtension.
				X509FindType type = (X509FindType)(findMode < (int)X509FindType.FindByExtension ? findMode : findMode + 1);
				object key = value;
				if (type == X509FindType.FindByTimeValid || type == X509FindType.FindByTimeNotYetValid || type == X509FindType.FindByTimeExpired)
				{
					key = value == "" ? DateTime.Now : DateTime.Parse(value);
				}
				else if (type == X509FindType.FindByKeyUsage)
				{
					key = Enum.Parse(typeof(X509KeyUsageFlags), value, true);
				}
				X509Store store = Open(storeName);
				X509Certificate2Collection found = store.Certificates.Find(type, key, false);
				store.Close();
				if (found.Count == 0)
				{
					throw new CryptographicException("в хранилище " + storeName + " нет сертификата, отвечающего условию поиска");
				}
				return Convert.ToBase64String(found[0].RawData);
			});
		}

		private static X509Store Open(string storeName)
		{
			X509Store store = new X509Store(storeName, StoreLocation.CurrentUser);
			store.Open(storeName == "MY" ? OpenFlags.OpenExistingOnly : OpenFlags.ReadOnly);
			return store;
		}

		private static X509Certificate2Collection Personal()
		{
			X509Store store = Open("MY");
			X509Certificate2Collection certs = new X509Certificate2Collection(store.Certificates);
			store.Close();
			return certs;
		}

		private static SignedCms Decode(string cms)
		{
			SignedCms signed = new SignedCms();
			signed.Decode(Convert.FromBase64String(cms));
			return signed;
		}

		private static X509Certificate2 Certificate(string cert)
		{
			return new X509Certificate2(Convert.FromBase64String(cert));
		}

		/// <summary>The signer's certificate from the document, or from the personal store by issuer and serial number.</summary>
		private static X509Certificate2 SignerCertificate(SignerInfo signer)
		{
			if (signer.Certificate != null)
			{
				return signer.Certificate;
			}
			System.Security.Cryptography.Xml.X509IssuerSerial id = (System.Security.Cryptography.Xml.X509IssuerSerial)signer.SignerIdentifier.Value;
			foreach (X509Certificate2 cert in Personal())
			{
				if (cert.IssuerName.Name == id.IssuerName && string.Equals(cert.SerialNumber, id.SerialNumber, StringComparison.OrdinalIgnoreCase))
				{
					return cert;
				}
			}
			throw new CryptographicException("сертификат подписавшего не найден: " + id.IssuerName + ", " + id.SerialNumber);
		}

		private static string[] PerSigner(string cms, Func<SignerInfo, string> read)
		{
			List<string> list = new List<string>();
			foreach (SignerInfo signer in Decode(cms).SignerInfos)
			{
				list.Add(read(signer));
			}
			return list.ToArray();
		}

		/// <summary>The values of the subject's attributes with that key (CN, O, UID, ...).</summary>
		private static List<string> Field(X509Certificate2 cert, string key)
		{
			List<string> values = new List<string>();
			foreach (string line in cert.SubjectName.Decode(X500DistinguishedNameFlags.UseNewLines).Split('\n'))
			{
				int eq = line.IndexOf('=');
				if (eq > 0 && line.Substring(0, eq).Trim() == key)
				{
					values.Add(line.Substring(eq + 1).Trim().Trim('"'));
				}
			}
			return values;
		}

		private static string UserId(SignerInfo signer)
		{
			X509Certificate2 cert = SignerCertificate(signer);
			List<string> uid = Field(cert, "UID");
			if (uid.Count == 0)
			{
				throw new CryptographicException("в сертификате " + cert.Subject + " нет идентификатора пользователя (UID)");
			}
			return uid[0];
		}

		private static string SigningTime(SignerInfo signer)
		{
			return Attribute(signer, "1.2.840.113549.1.9.5", raw => new Pkcs9SigningTime(raw).SigningTime.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"));
		}

		private static string Attribute(SignerInfo signer, string oid, Func<byte[], string> read)
		{
			foreach (CryptographicAttributeObject attribute in signer.SignedAttributes)
			{
				if (attribute.Oid.Value == oid)
				{
					return read(attribute.Values[0].RawData);
				}
			}
			return "";
		}
	}
}
