/*
 * Drives the test form's certificate controls through Bench and checks what they show. user1.pfx
 * is loaded directly and serves as the reference for the serial number, thumbprint and key
 * identifier. Each test gets a fresh Bench from its field initializer and disposes it in Dispose,
 * so no form state carries between tests. Most per-certificate tests pick a certificate with
 * btCertificateSelect_Click before running the handler that reads it, so that order matters.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Styx.AS.Client.Test.Tests
{
	/// <summary>Certificates from the stores, their serial number, fields, trust and parameters.</summary>
	public class CertificateTests : IDisposable
	{
		private readonly Bench _bench = new Bench();
		/// <summary>
		/// Loaded from the test data folder with its password, so the checks compare the form's
		/// output with this certificate's own SerialNumber, Thumbprint and key identifier instead
		/// of hard-coded values.
		/// </summary>
		private readonly X509Certificate2 _ivanov = new X509Certificate2(Path.Combine(Bench.Data, "user1.pfx"), "test");

		public void Dispose()
		{
			_bench.Dispose();
		}

		[Fact]
		public void FindsInThePersonalRootAndAddressBookStores()
		{
			_bench.Type("tbFindValue", "Петров");
			_bench.Click("btFindSignerCertificate_Click", Bench.Shown("CN=Петров Пётр"));
			_bench.Type("tbFindValue", "Styx Test Root");
			_bench.Click("btFindRootCertificate_Click", Bench.Shown("CN=Styx Test Root"));
			_bench.Type("tbFindValue", "Сидоров");
			_bench.Click("btFindEncryptCertificate_Click", Bench.Shown("CN=Сидоров Сидор"));
		}

		[Fact]
		public void FindsByKeyUsageAndKeyIdentifierOrSaysNotFound()
		{
			_bench.Select("cbFindMode", 12);
			_bench.Type("tbFindValue", "DataEncipherment");
			_bench.Click("btFindSignerCertificate_Click", Bench.Shown("CN=Сидоров Сидор"));
			_bench.Select("cbFindMode", 13);
			_bench.Type("tbFindValue", ((X509SubjectKeyIdentifierExtension)_ivanov.Extensions["2.5.29.14"]).SubjectKeyIdentifier);
			_bench.Click("btFindSignerCertificate_Click", Bench.Shown("CN=Иванов Иван"));
			// The same key identifier searched through the root-store handler finds nothing, and
			// the form must report that with the not-found message.
			_bench.Click("btFindRootCertificate_Click", Bench.Message("Сертификат не найден", "нет сертификата, отвечающего условию поиска"));
		}

		[Fact]
		public void GetCertificateSerialNumberShowsTheChosenOne()
		{
			_bench.Click("btCertificateSelect_Click", Bench.Pick("Иванов"));
			_bench.Click("btGetCertificateSerialNumber_Click", Bench.Message("Серийный номер сертификата", "Серийный номер сертификата: " + _ivanov.SerialNumber));
		}

		[Fact]
		public void IsCertificateFieldContainMatchesTheFieldIgnoringCase()
		{
			_bench.Click("btCertificateSelect_Click", Bench.Pick("Иванов"));
			_bench.Select("cbField", 1);
			_bench.Type("tbFieldContent", "иванов");
			_bench.Click("btIsCertificateFieldContain_Click");
			// The lower-case text still matches Иванов's CN=, so the comparison ignores case.
			Assert.Equal("Поле  CN= содержит иванов", _bench.Text("tbFieldRes"));
			// Index 4 is the O= field, which does not hold the name, so the same text gives the
			// negative message.
			_bench.Select("cbField", 4);
			_bench.Click("btIsCertificateFieldContain_Click");
			Assert.Equal("Поле  O= НЕ содержит иванов", _bench.Text("tbFieldRes"));
		}

		[Fact]
		public void IsCertificateTrustFollowsTheChainToRoot()
		{
			_bench.Click("btCertificateSelect_Click", Bench.Pick("Иванов"));
			_bench.Click("btIsCertificateTrust_Click");
			Assert.Equal("TRUSTED", _bench.Text("tbTrustRes"));
			Assert.Equal("Цепочка сертификатов действительна", _bench.Text("tbTrustResEx"));
			// Сидоров's chain ends in a root outside the trusted store, so the detail text must
			// name that certificate with the UntrustedRoot status.
			_bench.Click("btCertificateSelect_Click", Bench.Pick("Сидоров"));
			_bench.Click("btIsCertificateTrust_Click");
			Assert.Equal("NONTRUSTED", _bench.Text("tbTrustRes"));
			Assert.Contains("CN=Сидоров Сидор, O=Other, C=RU: UntrustedRoot", _bench.Text("tbTrustResEx"));
		}

		[Fact]
		public void GetCertificateParamsListsTheChosenCertificate()
		{
			// The pick goes straight to the params handler, with no earlier
			// btCertificateSelect_Click.
			_bench.Click("btGetCertificateParams_Click", Bench.Pick("Иванов"));
			string text = _bench.Text("tbCertificateParams");
			Assert.Contains("Серийный номер: " + _ivanov.SerialNumber, text);
			Assert.Contains("Отпечаток: " + _ivanov.Thumbprint, text);
			Assert.Contains("Издатель: CN=Styx Test Root, O=Styx Test, C=RU", text);
		}
	}
}
