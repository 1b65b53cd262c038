/*
 * Builds signed documents with Bench.CreateDocument or Bench.TwoSigners, then drives the МультиЭЦП
 * tab and reads its text boxes, the lbSigners list and the private _sCmsCheck field. The tab is
 * entered by calling pageMSign_Enter directly, and after that rtbMultyCms shows the current
 * document. The export tests write under Bench.Temp using fresh GUID file names so that runs do
 * not collide. Each test owns a new Bench and disposes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Styx.AS.Client.Test.Tests
{
	/// <summary>The МультиЭЦП tab and the document group of the Сертификаты tab.</summary>
	public class MultiSignTests : IDisposable
	{
		private readonly Bench _bench = new Bench();

		public void Dispose()
		{
			_bench.Dispose();
		}

		private string[] Signers()
		{
			// Returns the shown signer names in list order, so the assertions check both the names
			// and their sequence.
			return Bench.OnUi(() => new ListBox.ObjectCollection(new ListBox(), _bench.Get<ListBox>("lbSigners").Items).Cast<string>().ToArray());
		}

		[Fact]
		public void EnteringTheTabShowsTheDocumentContentAndSigners()
		{
			string document = _bench.CreateDocument("Иванов", "Договор");
			_bench.Click("pageMSign_Enter");
			Assert.Equal(document, _bench.Text("rtbMultyCms"));
			Assert.Equal("Договор", _bench.Text("rtbCmsSource"));
			Assert.Equal(new[] { "Иванов Иван" }, Signers());
		}

		[Fact]
		public void AddingASignatureAddsASigner()
		{
			_bench.TwoSigners();
			Assert.Equal(new[] { "Иванов Иван", "Петров Пётр" }, Signers());
			// After a signature is added, the private _sCmsCheck copy must equal the text the tab
			// shows. VerifyCms then checks that two-signer document.
			Assert.Equal(_bench.Text("rtbMultyCms"), _bench.Get<string>("_sCmsCheck"));
			_bench.Click("btVerifyCms_Click");
			Assert.Equal("OK", _bench.Text("tbVerifyRes"));
		}

		[Fact]
		public void AddingASignatureWithoutAPrivateKeyKeepsTheDocument()
		{
			string document = _bench.CreateDocument("Иванов", "Договор");
			_bench.Click("pageMSign_Enter");
			// Styx Test Root has no private key, so adding its signature fails with the error.
			// Both the shown document and _sCmsCheck keep the one-signer text.
			_bench.Click("btAddSign_Click", Bench.Pick("Styx Test Root"), Bench.Message("Ошибка", "нет личного сертификата с закрытым ключом"));
			Assert.Equal(document, _bench.Text("rtbMultyCms"));
			Assert.Equal(document, _bench.Get<string>("_sCmsCheck"));
			Assert.Equal(new[] { "Иванов Иван" }, Signers());
		}

		[Fact]
		public void SignersWithoutCertificatesInTheDocumentComeFromThePersonalStore()
		{
			// Include option 0 is chosen before the document is made, and the signer must still be
			// listed by name.
			_bench.Select("cbIncludeOption", 0);
			_bench.CreateDocument("Иванов", "Договор");
			_bench.Click("pageMSign_Enter");
			Assert.Equal(new[] { "Иванов Иван" }, Signers());
		}

		[Fact]
		public void ClickingASignerShowsItsCertificate()
		{
			_bench.TwoSigners();
			_bench.Do(() => _bench.Get<ListBox>("lbSigners").SelectedIndex = 1, Bench.Shown("Петров Пётр"));
		}

		[Fact]
		public void ExportWritesTheDocumentAsDer()
		{
			string document = _bench.CreateDocument("Иванов", "Договор");
			_bench.Click("pageMSign_Enter");
			string path = Path.Combine(Bench.Temp, Guid.NewGuid() + ".p7m");
			_bench.Click("btExport_Click", _bench.File("saveFileDialog", path));
			// The file must hold the raw DER bytes, that is, the Base64 text decoded, not the text
			// itself.
			Assert.Equal(Convert.FromBase64String(document), File.ReadAllBytes(path));
		}

		[Fact]
		public void ExportWritesTheDocumentShownAndNoFileOnCancelOrTextThatIsNotBase64()
		{
			string document = _bench.CreateDocument("Иванов", "Договор");
			_bench.CreateDocument("Петров", "Акт");
			// The second CreateDocument replaces the current document, so typing the first one
			// back shows that export takes what rtbMultyCms displays.
			_bench.Type("rtbMultyCms", document);
			string path = Path.Combine(Bench.Temp, Guid.NewGuid() + ".p7m");
			_bench.Click("btExport_Click", _bench.File("saveFileDialog", path));
			Assert.Equal(Convert.FromBase64String(document), File.ReadAllBytes(path));
			// Deleted so the cancel step below can show that no file is written at that same path.
			File.Delete(path);
			_bench.Click("btExport_Click", Bench.Cancel);
			Assert.False(File.Exists(path));
			// Typing "!" is expected to raise two error messages. The export after it must then
			// fail with a Base64 error and leave no file.
			_bench.Type("rtbMultyCms", "!", Bench.Message("Ошибка"), Bench.Message("Ошибка"));
			_bench.Click("btExport_Click", _bench.File("saveFileDialog", path), Bench.Message("Ошибка", "Base64"));
			Assert.False(File.Exists(path));
		}

		[Fact]
		public void GetCmsCertificateSignShowsTheLastSigner()
		{
			_bench.TwoSigners();
			// Иванов signs first and Петров second, so the last signer is Петров.
			_bench.Click("btCert_Click", Bench.Shown("Петров Пётр"));
		}

		[Fact]
		public void GetCmsCertificatesListsEveryCertificate()
		{
			// With include option 3, the document carries both the root and the signer
			// certificate, and btGetCerts must list both.
			_bench.Select("cbIncludeOption", 3);
			_bench.CreateDocument("Иванов", "Договор");
			_bench.Click("btGetCerts_Click", Bench.List("Styx Test Root", "Иванов Иван"));
		}

		[Fact]
		public void GetCmsUserCertificatesListsTheSigners()
		{
			_bench.TwoSigners();
			_bench.Click("btGetCmsUserCertificates_Click", Bench.List("Иванов Иван", "Петров Пётр"));
		}
	}
}
