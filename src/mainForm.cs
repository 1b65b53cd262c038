/*
 * Test harness form that drives a CASClient component through its signing, verification, content
 * extraction, certificate and identifier calls, one tab per group. Every component call follows
 * the same pattern: an empty string or null result means failure, and the form then shows
 * ascli.ErrorMsg. Documents move between tabs through shared string fields. _sCmsCheck holds the
 * document used by the verification, certificate and identifier handlers, and _sNewCms holds the
 * document grown on the multi-signature tab. btCreate_Click seeds both fields and enables the
 * dependent buttons, so most tabs only work after a check document has been created. Certificates
 * are picked from the current user's "MY" store through the standard X509 selection dialog.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Styx.Crypto.X509Certificates;
using Styx.Crypto.AX;
using GS.SCard;
using GS.SCard.Types;
using X509ContentType = System.Security.Cryptography.X509Certificates.X509ContentType;

namespace Styx.AS.Client.Test
{
	public partial class mainForm : Form
	{
		/// <summary>
		/// Kind of container passed as an int to viewcontainerForm; every call in this form passes
		/// CmsSigned.
		/// </summary>
		private enum CmsType
		{
			CmsSigned,
			CmsEncrypted,
			XmlSec
		}

		private string _sSource = "";
		private string _sSrcSign = "";
		private string _sCmsSign = "";
		/// <summary>
		/// Last document produced on the signing tab; it is what btViewCms_Click shows.
		/// </summary>
		private string _sCms = "";
		/// <summary>
		/// Document on the multi-signature tab. btCreate_Click seeds it, btAddSign_Click replaces
		/// it, and prUpdateSignersList reads signers from it.
		/// </summary>
		private string _sNewCms = "";
		/// <summary>
		/// Document used by the verification, certificate and identifier handlers. It is set by
		/// creation, by verification from the rtbCms text, and by each added signature.
		/// </summary>
		private string _sCmsCheck = "";
		
		/// <summary>
		/// Component under test. It is created in mainForm_Load, so no handler may run before the
		/// form has loaded.
		/// </summary>
		private CASClient ascli;
		private byte[] _sourceSign;
		private byte[] _source;
		private byte[] _cms;
		private byte[] _cmsSign;
		/// <summary>
		/// Certificate chosen with btCertificate_Click. btCreate_Click dereferences it, which
		/// relies on the content controls being enabled only after a choice.
		/// </summary>
		private X509Certificate2 _signerCert;
		private X509Certificate2 _addSignerCert;
		/// <summary>
		/// Kept index-aligned with lbSigners, so a list index selects the matching certificate.
		/// </summary>
		private X509Certificate2Collection _cmscertscoll;
		private X509Certificate2 _checkCert;
		/// <summary>
		/// Index into cbFindMode, passed unchanged to the Find*Certificate calls; 1 matches the
		/// index selected at load.
		/// </summary>
		private int _findMode = 1;
		private string _fieldName = "";
		private string _fieldContent = "";
		/// <summary>
		/// Index into cbIncludeOption, copied to ascli.IncludeOption before every signing call; it
		/// starts at 2.
		/// </summary>
		private int _includeOption = 2;

		public mainForm()
		{
			InitializeComponent();
		}


		private void mainForm_Load(object sender, EventArgs e)
		{
			ascli = new CASClient();
			pgASClient.SelectedObject = ascli;
			_cmscertscoll = new X509Certificate2Collection();
			// Setting SelectedIndex fires cbFindMode_SelectedIndexChanged, which writes 1 back
			// into _findMode, so the field and the combo agree from the start.
			cbFindMode.SelectedIndex = 1;
			// Setting SelectedIndex fires cbIncludeOption_SelectedIndexChanged, which stores 2
			// back into _includeOption and shows the matching option text.
			cbIncludeOption.SelectedIndex = _includeOption;
			this.Text = this.Text + " v." + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		private void btInit_Click(object sender, EventArgs e)
		{
			// The property grid is refreshed afterwards because it does not notice property
			// changes made by Init on its own.
			ascli.Init();
			pgASClient.Refresh();
		}

		/// <summary>
		/// Both signing buttons need source text, so they are enabled exactly when the box is
		/// non-empty.
		/// </summary>
		private void rtbSourceForCms_TextChanged(object sender, EventArgs e)
		{
			if (rtbSourceForCms.Text != "")
			{
				btSignMessage.Enabled = true;
				btSignMessageCertCodepage.Enabled = true;
			}
			else
			{
				btSignMessage.Enabled = false;
				btSignMessageCertCodepage.Enabled = false;
			}
		}

		private void btBrowseSrcCms_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				_sourceSign = File.ReadAllBytes(openFileDialog.FileName);
				if (_sourceSign != null)
				{
					// File bytes are decoded as code page 1251 for display. The signing calls
					// re-encode the box text rather than using _sourceSign.
					rtbSourceForCms.Text = Encoding.GetEncoding(1251).GetString(_sourceSign);
				}
			}
			// The buttons are re-evaluated even after a cancelled dialog, so they reflect whatever
			// text is already in the box.
			if (rtbSourceForCms.Text != "")
			{
				btSignMessage.Enabled = true;
				btSignMessageCertCodepage.Enabled = true;
			}
			else
			{
				btSignMessage.Enabled = false;
				btSignMessageCertCodepage.Enabled = false;
			}

		}

		private void btSignMessage_Click(object sender, EventArgs e)
		{
			// A smart card path is tried first. Only a reader whose name equals the literal below
			// is used; otherwise control falls through to the certificate picker.
			WinSCard card = new WinSCard();
			try
			{
				card.EstablishContext();
				string[] readers = card.ListReaders();
				foreach (string curreader in readers)
				{
					if (curreader == "USB BST 0")
					{
						// Blocks until a card is present in that reader before connecting.
						card.WaitForCardPresent();
						card.Connect(curreader);
						// Text is sent as Base64 of its UTF-8 bytes; btGetContent_Click reverses
						// this by decoding the returned Base64 as UTF-8.
						byte[] content = Encoding.UTF8.GetBytes(rtbSourceForCms.Text);
						// The card path passes a null serial number; IncludeOption is set as on
						// the other paths.
						ascli.IncludeOption = _includeOption;
						_sCms = ascli.SignMessage(Convert.ToBase64String(content), null);
						if (_sCms != "")
						{
							rtbRemoteCms.Text = _sCms;
							btViewCms.Enabled = true;
						}
						else
						{
							MessageBox.Show(ascli.ErrorMsg, "Ошибка");
							btViewCms.Enabled = false;
						}
						card.Disconnect();
						card.ReleaseContext();
						// The finally block still runs after this return, so the disconnect and
						// release there execute on this exit as well.
						return;
					}
				}
			}
			catch (WinSCardException)
			{
			}
			finally
			{
				card.Disconnect();
				card.ReleaseContext();
			}
			// Reached when no matching reader is listed or a WinSCardException was caught.
			X509Certificate2 signerCert = SelectCertificate();
			if (signerCert != null)
			{
				byte[] content = Encoding.UTF8.GetBytes(rtbSourceForCms.Text);
				ascli.IncludeOption = _includeOption;
				// The store certificate is identified to the component only by its serial number
				// string.
				_sCms = ascli.SignMessage(Convert.ToBase64String(content), signerCert.SerialNumber);
				if (_sCms != "")
				{
					rtbRemoteCms.Text = _sCms;
					btViewCms.Enabled = true;
				}
				else
				{
					MessageBox.Show(ascli.ErrorMsg, "Ошибка");
					btViewCms.Enabled = false;
				}

			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Сертификат ЭЦП не выбран");
			}
		}

		private void btSignMessageCodepage_Click(object sender, EventArgs e)
		{
			int cp;
			
			try
			{
				// Any parse failure, such as empty text or letters, ends the handler before the
				// certificate dialog opens.
				cp = Convert.ToInt32(tbCodepage.Text);
			}
			catch
			{
				MessageBox.Show("Ошибка номера кодировки", "Кодировка");
				return ;
			}

			X509Certificate2 signerCert = SelectCertificate();
			if (signerCert != null)
			{
				ascli.IncludeOption = _includeOption;
				// Unlike SignMessage, the raw text is passed with the code page, and the component
				// does the encoding.
				_sCms = ascli.SignMessageCertCodepage(rtbSourceForCms.Text, signerCert.SerialNumber, cp);
				if (_sCms != "")
				{
					rtbRemoteCms.Text = _sCms;
					btViewCms.Enabled = true;
				}
				else
				{
					MessageBox.Show(ascli.ErrorMsg, "Ошибка");
					btViewCms.Enabled = false;
				}

			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Сертификат ЭЦП не выбран");
			}
		}



		private void btViewCms_Click(object sender, EventArgs e)
		{
			viewcontainerForm fr = new viewcontainerForm(_sCms, (int)CmsType.CmsSigned);
			fr.ShowDialog();
		}


		private void btCertificate_Click(object sender, EventArgs e)
		{
			X509Store my = new X509Store("MY", StoreLocation.CurrentUser);
			my.Open(OpenFlags.OpenExistingOnly);
			// The dialog is filled from this store collection; the store is closed only after the
			// dialog returns.
			X509Certificate2Collection collection = my.Certificates.Find(X509FindType.FindBySubjectName, "", false);

			X509Certificate2Collection colSigner = X509Certificate2UI.SelectFromCollection
							(collection,
							Resource.MSG_CERT_TITLE,
							Resource.MSG_SIGNCERT_MESSAGE,
							X509SelectionFlag.SingleSelection);
			my.Close();
			// A cancelled dialog disables the content box and the browse button. _signerCert keeps
			// any earlier choice.
			if (colSigner.Count == 0)
			{
				rtbContent.Enabled = false;
				btSrcBrowse.Enabled = false;
			}
			else
			{
				_signerCert = colSigner[0];
				rtbContent.Enabled = true;
				btSrcBrowse.Enabled = true;
			}
		}

		private void btSrcBrowse_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				_sourceSign = File.ReadAllBytes(openFileDialog.FileName);
				if (_sourceSign != null)
				{
					// Setting the text fires rtbContent_TextChanged, which enables btCreate when
					// the decoded text is non-empty.
					rtbContent.Text = Encoding.GetEncoding(1251).GetString(_sourceSign);
				}
			}
			if (rtbContent.Text != "")
			{
				btVerifyCms.Enabled = true;
			}
			else
			{
				btVerifyCms.Enabled = false;
			}

		}


		private void btCreate_Click(object sender, EventArgs e)
		{
			byte[] content = Encoding.UTF8.GetBytes(rtbContent.Text);
			ascli.IncludeOption = _includeOption;
			// The overload with name and description is used when either field is filled; both
			// texts are passed even if one is empty.
			if ((tbNameFirst.Text != "") || (tbDescrFirst.Text != ""))
			{
				_sCmsCheck = ascli.SignMessage(Convert.ToBase64String(content), _signerCert.SerialNumber, tbNameFirst.Text, tbDescrFirst.Text);
			}
 			else
			{
				_sCmsCheck = ascli.SignMessage(Convert.ToBase64String(content), _signerCert.SerialNumber);
			}
			if (_sCmsCheck != "")
			{
				// Setting rtbCmsContent fires its TextChanged handler, which enables both content
				// buttons on the content tab.
				rtbCms.Text = _sCmsCheck;
				btViewCheck.Enabled = true;
				rtbCmsContent.Text = _sCmsCheck;
				// Seeds the multi-signature tab, which copies this value into its box when
				// entered.
				_sNewCms = _sCmsCheck;
				btGetContent.Enabled = true;
				btCert.Enabled = true;
				btGetCerts.Enabled = true;
				btGetCmsUserCertificates.Enabled = true;
				btCBRUGetCmsUserId.Enabled = true;
				btCBRUGetCmsUserIdList.Enabled = true;
				btCBRUGetCmsUserIdAndTimeList.Enabled = true;
				btCBRUGetCmsUserIdAndDocList.Enabled = true;
				btCBRUGetCmsUserIdAndDocListEx.Enabled = true;
				btCBRUGetCmsUserIdAndTimeListEx.Enabled = true;

			}
			else
			{
				// On failure, every dependent button is disabled again, so no tab acts on a stale
				// document.
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
				btViewCheck.Enabled = false;
				btGetContent.Enabled = false;
				btCert.Enabled = false;
				btGetCerts.Enabled = false;
				btGetCmsUserCertificates.Enabled = false;
				btCBRUGetCmsUserId.Enabled = false;
				btCBRUGetCmsUserIdList.Enabled = false;
				btCBRUGetCmsUserIdAndTimeList.Enabled = false;
				btCBRUGetCmsUserIdAndDocList.Enabled = false;
				btCBRUGetCmsUserIdAndTimeListEx.Enabled = false;
				btCBRUGetCmsUserIdAndDocListEx.Enabled = false;
			}
		}

		private void btVerifyCms_Click(object sender, EventArgs e)
		{
			// Verification uses the box text, which the user may have edited. Storing it makes the
			// later certificate and identifier calls act on the same text.
			_sCmsCheck = rtbCms.Text;
			if (ascli.VerifyCms(_sCmsCheck))
			{
				tbVerifyRes.Text = "OK";
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
				tbVerifyRes.Text = "Error";
			}

		}



		private void btViewCheck_Click(object sender, EventArgs e)
		{
			viewcontainerForm fr = new viewcontainerForm(_sCmsCheck, (int)CmsType.CmsSigned);
			fr.ShowDialog();
		}

		private void rtbContent_TextChanged(object sender, EventArgs e)
		{
			if (rtbContent.Text != "")
			{
				btCreate.Enabled = true;
			}
			else
			{
				btCreate.Enabled = false;
			}
		}

		private void cbIncludeOption_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index is passed to the component as the include option, so the item order in the
			// combo must match the component's option numbering.
			_includeOption = cbIncludeOption.SelectedIndex;
		}

		private void rtbCmsContent_TextChanged(object sender, EventArgs e)
		{
			if (rtbCmsContent.Text != "")
			{
				btGetContent.Enabled = true;
				btGetCmsContentCodepage.Enabled = true;
			}
			else
			{
				btGetContent.Enabled = false;
				btGetCmsContentCodepage.Enabled = false;
			}
		}

		private void btGetContent_Click(object sender, EventArgs e)
		{
			if (rtbCmsContent.Text != "")
			{
				string content =ascli.GetCmsContent(rtbCmsContent.Text);
				if (content != "")
				{
					// GetCmsContent returns Base64; the bytes are decoded as UTF-8 to match how
					// the signing handlers encoded the text.
					rtbSourceContent.Text = Encoding.UTF8.GetString(Convert.FromBase64String(content));
				}
				else
				{
					MessageBox.Show(ascli.ErrorMsg, "Ошибка");
				}

			}
			else
			{
				MessageBox.Show("Пустое содержимое документа", "Ошибка");
			}
		}

		private void btGetCmsContentCodepage_Click(object sender, EventArgs e)
		{
			int cp;

			try
			{
				cp = Convert.ToInt32(tbCodepageContent.Text);
			}
			catch
			{
				MessageBox.Show("Ошибка номера кодировки", "Кодировка");
				return;
			}

			if (rtbCmsContent.Text != "")
			{
				// This variant returns text already decoded with the given code page, so it is
				// shown without Base64 decoding.
				string content = ascli.GetCmsContentCodepage(rtbCmsContent.Text, cp);
				if (content != "")
				{
					rtbSourceContent.Text =content;
				}
				else
				{
					MessageBox.Show(ascli.ErrorMsg, "Ошибка");
				}

			}
			else
			{
				MessageBox.Show("Пустое содержимое документа", "Ошибка");
			}
		}



		private void pageMSign_Enter(object sender, EventArgs e)
		{
			// When the assigned text differs from the box, rtbMultyCms_TextChanged also fires and
			// repeats the content and signer refresh below.
			rtbMultyCms.Text = _sNewCms;
			if (rtbMultyCms.Text != "")
			{
				btViewMultySign.Enabled = true;
				btExport.Enabled = true;
				btAddSign.Enabled = true;
			}
			else
			{
				btViewMultySign.Enabled = false;
				btExport.Enabled = false;
				btAddSign.Enabled = false;
			}
			// Called even when _sNewCms is empty; an empty result shows ErrorMsg.
			string content = ascli.GetCmsContent(_sNewCms);
			if (content != "")
			{
				rtbCmsSource.Text = Encoding.UTF8.GetString(Convert.FromBase64String(content));
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
			prUpdateSignersList();
		}

		private void rtbMultyCms_TextChanged(object sender, EventArgs e)
		{
			if (rtbMultyCms.Text != "")
			{
				// Only non-empty edits are stored, so clearing the box leaves _sNewCms at its
				// previous document. prUpdateSignersList then still lists the signers of that
				// document.
				_sNewCms = rtbMultyCms.Text;
				btViewMultySign.Enabled = true;
				btExport.Enabled = true;
				btAddSign.Enabled = true;
			}
			else
			{
				btViewMultySign.Enabled = false;
				btExport.Enabled = false;
				btAddSign.Enabled = false;
			}
			string content = ascli.GetCmsContent(rtbMultyCms.Text);
			if (content != "")
			{
				rtbCmsSource.Text = Encoding.UTF8.GetString(Convert.FromBase64String(content));
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
			prUpdateSignersList();
		}

		private void btViewMultySign_Click(object sender, EventArgs e)
		{
			viewcontainerForm fr = new viewcontainerForm(rtbMultyCms.Text, (int)CmsType.CmsSigned);
			fr.ShowDialog();
		}

		private void btAddSign_Click(object sender, EventArgs e)
		{
			_addSignerCert = SelectCertificate();
			if (_addSignerCert == null)
			{
				return;
			}
			string newCms;
			if ((tbName.Text != "")||(tbDescription.Text != ""))
			{
				// The new signature is added to the document as currently shown in the box,
				// identified by the chosen certificate's serial number.
				newCms = ascli.AddCmsSign(rtbMultyCms.Text, _addSignerCert.SerialNumber, tbName.Text, tbDescription.Text);
			}
			else
			{
				newCms = ascli.AddCmsSign(rtbMultyCms.Text, _addSignerCert.SerialNumber);
			}
			if (newCms != "")
			{
				// _sNewCms must be updated before prUpdateSignersList, which reads the field
				// rather than the box.
				_sNewCms = newCms;
				this.Refresh();
				prUpdateSignersList();
				_sCmsCheck = newCms;
				// Assigning the box fires rtbMultyCms_TextChanged, which refreshes content and
				// signers again from the new document.
				rtbMultyCms.Text = newCms;
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void lbSigners_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the list can fire this handler with index -1. The bounds check also guards
			// against the list and _cmscertscoll being out of step.
			if (lbSigners.SelectedIndex < 0 || lbSigners.SelectedIndex >= _cmscertscoll.Count)
			{
				return;
			}
			X509Certificate2UI.DisplayCertificate(_cmscertscoll[lbSigners.SelectedIndex]);
		}

		private void btExport_Click(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
			{
				// The Base64 document shown is written as binary bytes, not as text. Text that is
				// not Base64 is reported before the file is created.
				byte[] b;
				try
				{
					b = Convert.FromBase64String(rtbMultyCms.Text);
				}
				catch (FormatException)
				{
					MessageBox.Show("Документ не в кодировке Base64", "Ошибка");
					return;
				}
				// Create the file, or overwrite if the file exists.
				Stream fs = saveFileDialog.OpenFile();
				fs.Write(b, 0, b.Length);
				fs.Close();
			}
		}

		private void btCert_Click(object sender, EventArgs e)
		{
			// Acts on _sCmsCheck, so a document must have been created or verified first.
			string cert = ascli.GetCmsCertificateSign(_sCmsCheck);
			if (cert != "")
			{
				byte[] b = Convert.FromBase64String(cert);
				X509Certificate2 xcert = new X509Certificate2(b);
				if (xcert != null)
				{
					X509Certificate2UI.DisplayCertificate(xcert);
				}
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btGetCerts_Click(object sender, EventArgs e)
		{
			string[] certs = ascli.GetCmsCertificates(_sCmsCheck);
			if (certs != null)
			{
				X509Certificate2Collection coll = new X509Certificate2Collection();
				// Each certificate is added in turn, keeping the order in which the
				// component returned them.
				coll.Capacity = certs.Length;
				for (int n = 0; n < certs.Length; n++)
				{
					X509Certificate2 xcert = new X509Certificate2(Convert.FromBase64String(certs[n]));
					coll.Add(xcert);
				}
				// The dialog only displays the certificates; the selection it returns is
				// discarded.
				X509Certificate2UI.SelectFromCollection
							(coll,
							Resource.MSG_CMSCERT_TITLE,
							Resource.MSG_CMSCERT_MESSAGE,
							X509SelectionFlag.SingleSelection);
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btGetCmsUserCertificates_Click(object sender, EventArgs e)
		{
			// Same display flow as btGetCerts_Click, but it lists only the user certificates the
			// component returns.
			string[] certs = ascli.GetCmsUserCertificates(_sCmsCheck);
			if (certs != null)
			{
				X509Certificate2Collection coll = new X509Certificate2Collection();
				coll.Capacity = certs.Length;
				for (int n = 0; n < certs.Length; n++)
				{
					X509Certificate2 xcert = new X509Certificate2(Convert.FromBase64String(certs[n]));
					coll.Add(xcert);
				}
				X509Certificate2UI.SelectFromCollection
							(coll,
							Resource.MSG_CMSCERT_TITLE,
							Resource.MSG_CMSCERT_MESSAGE,
							X509SelectionFlag.SingleSelection);
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btFindSignerCertificate_Click(object sender, EventArgs e)
		{
			// The search value is interpreted according to the cbFindMode index in _findMode.
			string cert = ascli.FindSignerCertificate(tbFindValue.Text, _findMode);
			if (cert != "")
			{
				byte[] b = Convert.FromBase64String(cert);
				X509Certificate2 xcert = new X509Certificate2(b);
				if (xcert != null)
				{
					X509Certificate2UI.DisplayCertificate(xcert);
				}
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Сертификат не найден");
			}
		}

		private void btFindRootCertificate_Click(object sender, EventArgs e)
		{
			string cert = ascli.FindRootCertificate(tbFindValue.Text, _findMode);
			if (cert != "")
			{
				byte[] b = Convert.FromBase64String(cert);
				X509Certificate2 xcert = new X509Certificate2(b);
				if (xcert != null)
				{
					X509Certificate2UI.DisplayCertificate(xcert);
				}
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Сертификат не найден");
			}
		}

		private void btFindEncryptCertificate_Click(object sender, EventArgs e)
		{
			string cert = ascli.FindEncryptCertificate(tbFindValue.Text, _findMode);
			if (cert != "")
			{
				byte[] b = Convert.FromBase64String(cert);
				X509Certificate2 xcert = new X509Certificate2(b);
				if (xcert != null)
				{
					X509Certificate2UI.DisplayCertificate(xcert);
				}
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Сертификат не найден");
			}

		}

		private void cbFindMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			_findMode = cbFindMode.SelectedIndex;
		}

		private void btCertificateSelect_Click(object sender, EventArgs e)
		{
			_checkCert = SelectCertificate();
			// A cancelled choice sets _checkCert to null and disables every control that exports
			// it.
			if (_checkCert != null)
			{
				btIsCertificateTrust.Enabled = true;
				btGetCertificateSerialNumber.Enabled = true;
				cbField.Enabled = true;
				tbFieldContent.Enabled = true;
			}
			else
			{
				btIsCertificateTrust.Enabled = false;
				btGetCertificateSerialNumber.Enabled = false;
				cbField.Enabled = false;
				tbFieldContent.Enabled = false;
			}
		}

		private void btGetCertificateSerialNumber_Click(object sender, EventArgs e)
		{
			// The certificate is sent as Base64 of its DER export, the same form used by the field
			// and trust checks.
			string sn = ascli.GetCertificateSerialNumber(Convert.ToBase64String(_checkCert.Export(X509ContentType.Cert)));
			if (sn != "")
			{
				MessageBox.Show("Серийный номер сертификата: " + sn, "Серийный номер сертификата");
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка серийного номера");
			}
		}

		private void cbField_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The part after the semicolon is kept. For example, "Common Name; CN=" gives " CN=",
			// including its leading space.
			_fieldName = cbField.Items[cbField.SelectedIndex].ToString().Split(new char[] { ';' })[1];
			// The check button needs a field, a certificate and a fragment. The same test is
			// repeated in tbFieldContent_TextChanged so either change can enable it.
			if ((_fieldName != "") && (_checkCert != null) && (_fieldContent != ""))
			{
				btIsCertificateFieldContain.Enabled = true;
			}
			else
			{
				btIsCertificateFieldContain.Enabled = false;
			}
		}

		private void tbFieldContent_TextChanged(object sender, EventArgs e)
		{
			_fieldContent = tbFieldContent.Text;
			if ((_fieldName != "") && (_checkCert != null) && (_fieldContent != ""))
			{
				btIsCertificateFieldContain.Enabled = true;
			}
			else
			{
				btIsCertificateFieldContain.Enabled = false;
			}
		}

		private void btIsCertificateFieldContain_Click(object sender, EventArgs e)
		{
			if (ascli.IsCertificateFieldContain(Convert.ToBase64String(_checkCert.Export(X509ContentType.Cert)), _fieldName, _fieldContent))
			{
				tbFieldRes.Text = "Поле " + _fieldName + " содержит " + _fieldContent;
			}
			else
			{
				tbFieldRes.Text = "Поле " + _fieldName + " НЕ содержит " + _fieldContent;
			}

		}

		private void btIsCertificateTrust_Click(object sender, EventArgs e)
		{
			string cert = Convert.ToBase64String(_checkCert.Export(X509ContentType.Cert));
			// Both boxes are cleared first so no earlier result remains if the call throws.
			tbTrustRes.Text = "";
			tbTrustResEx.Text = "";
			if (ascli.IsCertificateTrust(cert))
			{
				tbTrustRes.Text = "TRUSTED";
			}
			else
			{
				tbTrustRes.Text = "NONTRUSTED";
			}
			// ErrorMsg is shown on both outcomes, as the detailed explanation of the trust
			// decision.
			tbTrustResEx.Text = ascli.ErrorMsg;
		}

		private void btCBRUGetCmsUserIdList_Click(object sender, EventArgs e)
		{
			// Cleared first, so a failed call leaves an empty list rather than a previous result.
			lbUserIdList.Items.Clear();
			string[] list =ascli.CBRUGetCmsUserIdList(_sCmsCheck);
			// An empty array counts as failure and shows ErrorMsg.
			if (list.Length > 0)
			{
				foreach (string str in list)
				{
					lbUserIdList.Items.Add(str);
				}

			}
			else
			{
				MessageBox.Show (ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btCBRUGetCmsUserId_Click(object sender, EventArgs e)
		{
			lbUserIdList.Items.Clear();
			string str = ascli.CBRUGetCmsUserId(_sCmsCheck);
			if (str != "")
			{
				lbUserIdList.Items.Add(str);
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btCBRUGetCmsUserIdAndTimeList_Click(object sender, EventArgs e)
		{
			string[] list =ascli.CBRUGetCmsUserIdAndTimeList(_sCmsCheck);
			if (list != null)
			{
				// BeginUpdate and EndUpdate suspend repainting while the list is rebuilt.
				lvParams.BeginUpdate();
				lvParams.Items.Clear();
				foreach (string str in list)
				{
					char[] delimiterChars = { ';' };
					// Each entry is split on ';' and the first two parts fill the identifier and
					// time columns. For example, "A;B" gives Text "A" and one sub-item "B".
					string[] values = str.Split(delimiterChars);
					ListViewItem item = new ListViewItem
					{
						Text = values[0],
						SubItems = { values[1] }
					};
					lvParams.Items.Add(item);
				}
				lvParams.EndUpdate();

			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btCBRUGetCmsUserIdAndDocList_Click(object sender, EventArgs e)
		{
			string[] list =ascli.CBRUGetCmsUserIdAndDocList(_sCmsCheck);
			if (list != null)
			{
				lvParams.BeginUpdate();
				lvParams.Items.Clear();
				foreach (string str in list)
				{
					char[] delimiterChars = { ';' };
					string[] values = str.Split(delimiterChars);
					ListViewItem item = new ListViewItem
					{
						Text = values[0],
						SubItems = { values[1], values[2], values[3] }
					};
					lvParams.Items.Add(item);
				}
				lvParams.EndUpdate();

			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btCBRUGetCmsUserIdAndTimeListEx_Click(object sender, EventArgs e)
		{
			string strPar =ascli.CBRUGetCmsUserIdAndTimeListEx(_sCmsCheck);
			if (strPar != "")
			{
				// The Ex variants return one combined string, shown as is in the parameter box.
				tbParams.Text = strPar;

			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}
		}

		private void btCBRUGetCmsUserIdAndDocListEx_Click(object sender, EventArgs e)
		{
			string strPar =ascli.CBRUGetCmsUserIdAndDocListEx(_sCmsCheck);
			if (strPar != "")
			{
				tbParams.Text = strPar;

			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}

		}

		private void btGetCertificateParams_Click(object sender, EventArgs e)
		{
			X509Certificate2 cert = SelectCertificate();
			if (cert == null)
			{
				return;
			}
			string par = ascli.GetCertificateParams(Convert.ToBase64String(cert.Export(X509ContentType.Cert)));
			// The result is shown without an empty check, so a failure leaves the box blank.
			tbCertificateParams.Text = par;
		}
		private void prUpdateSignersList()
		{
			// Both the list and the collection are cleared and then filled in the same order,
			// which keeps an index in lbSigners valid for _cmscertscoll.
			lbSigners.Items.Clear();
			_cmscertscoll.Clear();
			string[] users = ascli.GetCmsUserCertificates(_sNewCms);
			if (users != null)
			{
				for (int n = 0; n < users.Length; n++)
				{
					byte[] b = Convert.FromBase64String(users[n]);
					X509Certificate2 usercert = new X509Certificate2(b);
					_cmscertscoll.Add(usercert);
					// The list shows the simple subject name; the full certificate is kept in the
					// collection for display on selection.
					lbSigners.Items.Add(usercert.GetNameInfo(X509NameType.SimpleName, false));
				}
			}
			else
			{
				MessageBox.Show(ascli.ErrorMsg, "Ошибка");
			}

		}

		private X509Certificate2 SelectCertificate()
		{
			X509Store my = new X509Store("MY", StoreLocation.CurrentUser);
			my.Open(OpenFlags.OpenExistingOnly);
			X509Certificate2Collection collection = my.Certificates.Find(X509FindType.FindBySubjectName, "", false);

			X509Certificate2Collection cert = X509Certificate2UI.SelectFromCollection
							(collection,
							Resource.MSG_CERT_TITLE,
							Resource.MSG_SIGNCERT_ADD,
							X509SelectionFlag.SingleSelection);
			my.Close();
			// With single selection, the dialog returns at most one certificate. Cancelling
			// returns an empty collection, which becomes null here.
			if (cert.Count > 0)
			{
				return cert[0];
			}
			return null;
		}

	}
}
