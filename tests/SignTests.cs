/*
 * Covers the signing tab of the test form: typing source text, picking a signer and reading back
 * the produced document through the CASClient held in the form's ascli field. Content decodes
 * GetCmsContent's Base64 result as UTF-8, so most checks compare plain strings. The codepage tests
 * compare 1251 bytes instead. Tampering, viewing and content extraction all start from a document
 * built by Bench.CreateDocument or by the sign handlers.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Styx.Crypto.AX;
using Xunit;

namespace Styx.AS.Client.Test.Tests
{
	/// <summary>Start, Init, signing, the document view, the check document, VerifyCms and the content.</summary>
	public class SignTests : IDisposable
	{
		private readonly Bench _bench = new Bench();

		public void Dispose()
		{
			_bench.Dispose();
		}

		private string Content(string document)
		{
			// GetCmsContent returns the signed bytes as Base64, so they are decoded twice, Base64
			// to bytes and then UTF-8 to text. This fits only documents signed without a codepage.
			return Encoding.UTF8.GetString(Convert.FromBase64String(_bench.Get<CASClient>("ascli").GetCmsContent(document)));
		}

		[Fact]
		public void StartShowsTabsVersionAndComponent()
		{
			// The window caption must end with " v." followed by the version of mainForm's
			// assembly.
			Assert.EndsWith(" v." + typeof(mainForm).Assembly.GetName().Version, Bench.OnUi(() => _bench.Form.Text));
			Assert.Equal(8, _bench.Get<TabControl>("tabControl1").TabPages.Count);
			Assert.Same(_bench.Get<CASClient>("ascli"), _bench.Get<PropertyGrid>("pgASClient").SelectedObject);
		}

		[Fact]
		public void InitResetsTheComponent()
		{
			CASClient ascli = _bench.Get<CASClient>("ascli");
			// Moved away from its reset value first, so the later assertion shows that Init set
			// IncludeOption back to 1 and cleared ErrorMsg.
			ascli.IncludeOption = 3;
			_bench.Click("btInit_Click");
			Assert.Equal(1, ascli.IncludeOption);
			Assert.Equal("", ascli.ErrorMsg);
		}

		[Fact]
		public void SourceFileIsReadAsCodepage1251()
		{
			string path = Path.Combine(Bench.Temp, "source.txt");
			// The file is written as codepage 1251 bytes. Reading it back as the same Russian text
			// shows the browse handler decodes with 1251, and both sign buttons must then be
			// enabled.
			File.WriteAllBytes(path, Encoding.GetEncoding(1251).GetBytes("Платёжное поручение"));
			_bench.Click("btBrowseSrcCms_Click", _bench.File("openFileDialog", path));
			Assert.Equal("Платёжное поручение", _bench.Text("rtbSourceForCms"));
			Assert.True(_bench.Get<Button>("btSignMessage").Enabled && _bench.Get<Button>("btSignMessageCertCodepage").Enabled);
		}

		[Fact]
		public void SignMessageSignsWithTheChosenCertificate()
		{
			_bench.Type("rtbSourceForCms", "Платёж 1");
			_bench.Click("btSignMessage_Click", Bench.Pick("Петров"));
			string document = _bench.Text("rtbRemoteCms");
			Assert.Equal("Платёж 1", Content(document));
			// The user ID is read from the new document and belongs to Петров, the signer picked
			// above.
			Assert.Equal("USR-2", _bench.Get<CASClient>("ascli").CBRUGetCmsUserId(document));
			Assert.True(_bench.Get<Button>("btViewCms").Enabled);
		}

		[Fact]
		public void SignMessageWithoutAChoiceSaysSo()
		{
			_bench.Type("rtbSourceForCms", "Платёж 1");
			// Cancelling the pick must show the no-certificate message and leave rtbRemoteCms
			// empty.
			_bench.Click("btSignMessage_Click", Bench.Cancel, Bench.Message("Сертификат ЭЦП не выбран"));
			Assert.Equal("", _bench.Text("rtbRemoteCms"));
		}

		[Fact]
		public void CardReaderSignsWithTheCardKeyAndTheIncludeOption()
		{
			// Environment variables last for the whole process, so the reader list is set only for
			// this test and removed again in finally. No Pick is passed, so signing runs without
			// the certificate chooser.
			Environment.SetEnvironmentVariable("SCARD_READERS", "Other reader;USB BST 0");
			try
			{
				_bench.Select("cbIncludeOption", 0);
				_bench.Type("rtbSourceForCms", "С карты");
				_bench.Click("btSignMessage_Click");
			}
			finally
			{
				Environment.SetEnvironmentVariable("SCARD_READERS", null);
			}
			string document = _bench.Text("rtbRemoteCms");
			Assert.Equal("С карты", Content(document));
			// With include option 0, the card-signed document carries no certificates.
			Assert.Empty(_bench.Get<CASClient>("ascli").GetCmsCertificates(document));
		}

		[Fact]
		public void SignMessageCertCodepageSignsTheTextInThatCodepage()
		{
			_bench.Type("rtbSourceForCms", "Счёт");
			_bench.Type("tbCodepage", "1251");
			_bench.Click("btSignMessageCodepage_Click", Bench.Pick("Иванов"));
			string content = _bench.Get<CASClient>("ascli").GetCmsContent(_bench.Text("rtbRemoteCms"));
			// The content bytes must equal the 1251 encoding of the text, not its UTF-8 bytes.
			Assert.Equal(Encoding.GetEncoding(1251).GetBytes("Счёт"), Convert.FromBase64String(content));
		}

		[Fact]
		public void CodepagesThatAreNotNumbersAreRefused()
		{
			_bench.Type("rtbSourceForCms", "Счёт");
			_bench.Type("tbCodepage", "cp1251");
			_bench.Click("btSignMessageCodepage_Click", Bench.Message("Кодировка", "Ошибка номера кодировки"));
			// A short Base64 value is enough here. The empty codepage text must be refused in the
			// same way as "cp1251" was above.
			_bench.Type("rtbCmsContent", "MAA=");
			_bench.Type("tbCodepageContent", "");
			_bench.Click("btGetCmsContentCodepage_Click", Bench.Message("Кодировка", "Ошибка номера кодировки"));
		}

		[Fact]
		public void ViewShowsTheAsn1Tree()
		{
			_bench.Type("rtbSourceForCms", "Платёж 1");
			_bench.Click("btSignMessage_Click", Bench.Pick("Иванов"));
			_bench.Click("btViewCms_Click", Bench.Look(dialog =>
			{
				TreeNode root = dialog.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Single();
				Assert.StartsWith("SEQUENCE", root.Text);
				// The first child of the root SEQUENCE is the content type, and
				// 1.2.840.113549.1.7.2 is the PKCS#7 signedData OID.
				Assert.Equal("OBJECT IDENTIFIER (9): 1.2.840.113549.1.7.2", root.Nodes[0].Text);
			}));
			// Built directly with text that is not Base64 DER. The tree must then hold one node
			// with the explanation.
			using (viewcontainerForm view = new viewcontainerForm("это не документ", 0))
			{
				Assert.Equal("Текст не является документом Base64 DER", view.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Single().Text);
			}
		}

		[Fact]
		public void CreateDocumentEnablesTheOtherTabs()
		{
			string document = _bench.CreateDocument("Иванов", "Договор", "Договор №1", "Поставка");
			Assert.Equal("Договор", Content(document));
			Assert.Equal(document, _bench.Text("rtbCmsContent"));
			// CreateDocument must also copy the document into rtbCmsContent and enable the buttons
			// that need a current document.
			Assert.True(new[] { "btViewCheck", "btCert", "btGetCerts", "btGetCmsUserCertificates", "btCBRUGetCmsUserIdAndDocListEx" }.All(b => _bench.Get<Button>(b).Enabled));
		}

		[Fact]
		public void VerifyCmsHoldsUntilTheDocumentIsEdited()
		{
			string document = _bench.CreateDocument("Иванов", "Сумма 100");
			_bench.Click("btVerifyCms_Click");
			Assert.Equal("OK", _bench.Text("tbVerifyRes"));
			byte[] der = Convert.FromBase64String(document);
			byte[] sum = Encoding.UTF8.GetBytes("100");
			// Finds the first three bytes that spell "100". The range stops at Length - 2 so the
			// three-byte window stays in bounds, and First throws if the text is absent.
			int at = Enumerable.Range(0, der.Length - 2).First(i => der.Skip(i).Take(3).SequenceEqual(sum));
			// Turns "100" into "900", so the content no longer matches what was signed. Verifying
			// the retyped Base64 must then show the error and set tbVerifyRes to Error.
			der[at] = (byte)'9';
			_bench.Type("rtbCms", Convert.ToBase64String(der));
			_bench.Click("btVerifyCms_Click", Bench.Message("Ошибка", "Подпись документа не верна"));
			Assert.Equal("Error", _bench.Text("tbVerifyRes"));
		}

		[Fact]
		public void GetCmsContentGivesTheSignedTextOrTheReason()
		{
			_bench.CreateDocument("Иванов", "Договор");
			_bench.Click("btGetContent_Click");
			Assert.Equal("Договор", _bench.Text("rtbSourceContent"));
			// A short Base64 value that is not a signed document must give the read error.
			_bench.Type("rtbCmsContent", "MAA=");
			_bench.Click("btGetContent_Click", Bench.Message("Ошибка", "Ошибка чтения содержимого документа"));
		}

		[Fact]
		public void GetCmsContentCodepageDecodesInThatCodepage()
		{
			_bench.Type("rtbSourceForCms", "Счёт");
			_bench.Click("btSignMessageCodepage_Click", Bench.Pick("Иванов"));
			_bench.Type("rtbCmsContent", _bench.Text("rtbRemoteCms"));
			// Decoding the 1251-signed document with the same codepage must give back the original
			// text.
			_bench.Type("tbCodepageContent", "1251");
			_bench.Click("btGetCmsContentCodepage_Click");
			Assert.Equal("Счёт", _bench.Text("rtbSourceContent"));
		}
	}
}
