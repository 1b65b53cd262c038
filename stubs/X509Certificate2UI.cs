// Stand-in for Windows' certificate dialogs (X509Certificate2UI of System.Security), which Mono does not implement:
// plain modal Windows Forms dialogs to choose certificates from a list and to show one certificate.
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Styx.Crypto.X509Certificates
{
	public enum X509SelectionFlag
	{
		SingleSelection,
		MultiSelection
	}

	public static class X509Certificate2UI
	{
		/// <summary>Returns a new collection with the certificates chosen; empty on Cancel.</summary>
		public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
		{
			ListView list = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection };
			list.Columns.Add("Кому выдан", 180);
			list.Columns.Add("Кем выдан", 180);
			list.Columns.Add("Действителен по", 100);
			// A null collection fails here with NullReferenceException, unlike .NET, which throws
			// ArgumentNullException.
			foreach (X509Certificate2 cert in certificates)
			{
				list.Items.Add(new ListViewItem(new string[] { cert.GetNameInfo(X509NameType.SimpleName, false), cert.GetNameInfo(X509NameType.SimpleName, true), cert.NotAfter.ToShortDateString() }) { Tag = cert });
			}
			X509Certificate2Collection chosen = new X509Certificate2Collection();
			if (Show(title, message, list, true) == DialogResult.OK)
			{
				foreach (ListViewItem item in list.SelectedItems)
				{
					chosen.Add((X509Certificate2)item.Tag);
				}
			}
			return chosen;
		}

		public static void DisplayCertificate(X509Certificate2 certificate)
		{
			// Shows only ToString(true) as text, unlike the Windows certificate dialog with its
			// General, Details and Certification Path tabs.
			Show("Сертификат", certificate.Subject, new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = certificate.ToString(true) }, false);
		}

		private static DialogResult Show(string title, string message, Control body, bool choice)
		{
			using (Form form = new Form { Text = title, ClientSize = new Size(480, 320), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
			{
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
				Button ok = new Button { Text = choice ? "OK" : "Закрыть", DialogResult = DialogResult.OK };
				buttons.Controls.Add(ok);
				form.AcceptButton = ok;
				if (choice)
				{
					Button cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
					buttons.Controls.Add(cancel);
					form.CancelButton = cancel;
				}
				body.Dock = DockStyle.Fill;
				form.Controls.Add(body);
				form.Controls.Add(new Label { Dock = DockStyle.Top, Text = message, Height = 32 });
				form.Controls.Add(buttons);
				return form.ShowDialog();
			}
		}
	}
}
