/*
 * Decodes a Base64 string and shows its DER elements as a tree. The constructor decodes the bytes
 * and hands them to AddNodes, which walks the elements and recurses into constructed ones; TagName
 * and Value build each node's label. Any exception while parsing replaces the tree with one error
 * node.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Styx.AS.Client.Test
{
	/// <summary>
	/// Shows the ASN.1 (DER) structure of a Base64 document as a tree: each node its tag and length, and the value of
	/// object identifiers, integers, strings and times.
	/// </summary>
	public partial class viewcontainerForm : Form
	{
		// The kinds of mainForm.CmsType, in its order.
		private static readonly string[] _kinds = { "подписанный документ PKCS#7", "зашифрованный документ PKCS#7", "документ XMLSec" };

		public viewcontainerForm(string document, int type)
		{
			InitializeComponent();
			// type indexes _kinds, so it must be 0, 1 or 2; any other value throws here, outside
			// the try.
			this.Text = this.Text + ": " + _kinds[type];
			tvDocument.BeginUpdate();
			try
			{
				byte[] der = Convert.FromBase64String(document);
				// An empty string decodes to no bytes and would give an empty tree, so it is sent
				// to the error node instead.
				if (der.Length == 0)
				{
					throw new FormatException();
				}
				AddNodes(tvDocument.Nodes, der, 0, der.Length);
			}
			catch (Exception)
			{
				// Drops the nodes added before the failure, so a half-built tree is not shown
				// beside the message.
				tvDocument.Nodes.Clear();
				tvDocument.Nodes.Add("Текст не является документом Base64 DER");
			}
			tvDocument.ExpandAll();
			tvDocument.EndUpdate();
		}

		/// <summary>
		/// Reads sibling elements from pos up to end. Reading past the array throws
		/// IndexOutOfRangeException, which the constructor catches.
		/// </summary>
		private static void AddNodes(TreeNodeCollection nodes, byte[] der, int pos, int end)
		{
			while (pos < end)
			{
				int tag = der[pos++];
				int length = der[pos++];
				// Long form: the low 7 bits count the length bytes, and 1 to 3 are allowed. For
				// example, 0x82 0x01 0x00 gives a count of 2 and a length of 256.
				if (length >= 0x80)
				{
					int count = length & 0x7F;
					if (count == 0 || count > 3)
					{
						throw new FormatException();
					}
					for (length = 0; count > 0; count--)
					{
						length = (length << 8) | der[pos++];
					}
				}
				// The content must fit inside its parent, which keeps each recursion within the
				// bytes of its parent.
				if (pos + length > end)
				{
					throw new FormatException();
				}
				TreeNode node = nodes.Add(TagName(tag) + " (" + length + ")" + Value(tag, der, pos, length));
				if ((tag & 0x20) != 0)
				{
					AddNodes(node.Nodes, der, pos, pos + length);
				}
				pos += length;
			}
		}

		/// <summary>
		/// Only the low five bits form the number, so a high-tag-number byte such as 0x1F shows as
		/// 31.
		/// </summary>
		private static string TagName(int tag)
		{
			int number = tag & 0x1F;
			switch (tag & 0xC0)
			{
				case 0x40:
					return "[APPLICATION " + number + "]";
				case 0x80:
					return "[" + number + "]";
				case 0xC0:
					return "[PRIVATE " + number + "]";
			}
			switch (number)
			{
				case 1: return "BOOLEAN";
				case 2: return "INTEGER";
				case 3: return "BIT STRING";
				case 4: return "OCTET STRING";
				case 5: return "NULL";
				case 6: return "OBJECT IDENTIFIER";
				case 12: return "UTF8String";
				case 16: return "SEQUENCE";
				case 17: return "SET";
				case 19: return "PrintableString";
				case 20: return "T61String";
				case 22: return "IA5String";
				case 23: return "UTCTime";
				case 24: return "GeneralizedTime";
				case 30: return "BMPString";
			}
			return "[UNIVERSAL " + number + "]";
		}

		private static string Value(int tag, byte[] der, int pos, int length)
		{
			// Matches the whole tag byte, so only universal primitive tags get a value; a context
			// tag 0x82 gets none. An INTEGER 02 02 01 00 shows as "0100".
			switch (tag)
			{
				case 2:
					return ": " + BitConverter.ToString(der, pos, length).Replace("-", "");
				case 6:
					// The first byte packs two arcs as 40·x+y; for example, 0x2A = 42 gives "1.2".
					StringBuilder oid = new StringBuilder((der[pos] / 40) + "." + (der[pos] % 40));
					long arc = 0;
					for (int i = pos + 1; i < pos + length; i++)
					{
						// Base-128 arcs: 0x86 0x48 gives (6 << 7) | 0x48 = 840, which is appended
						// once a byte below 0x80 ends the arc.
						arc = (arc << 7) | (der[i] & 0x7FL);
						if (der[i] < 0x80)
						{
							oid.Append("." + arc);
							arc = 0;
						}
					}
					return ": " + oid;
				case 12:
					return ": " + Encoding.UTF8.GetString(der, pos, length);
				case 19:
				case 20:
				case 22:
				case 23:
				case 24:
					// Bytes above 0x7F decode to '?'.
					return ": " + Encoding.ASCII.GetString(der, pos, length);
				case 30:
					// BMPString is UTF-16 big-endian.
					return ": " + Encoding.BigEndianUnicode.GetString(der, pos, length);
			}
			return "";
		}
	}
}
