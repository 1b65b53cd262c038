// Stand-in for the PC/SC smart-card reader (a device): the readers are the names in the environment variable
// SCARD_READERS (';' between names), and a listed reader always holds a card.
using System;
using GS.SCard.Types;

namespace GS.SCard
{
	public class WinSCard
	{
		public void EstablishContext()
		{
		}

		public string[] ListReaders()
		{
			string[] readers = (Environment.GetEnvironmentVariable("SCARD_READERS") ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			if (readers.Length == 0)
			{
				throw new WinSCardException("Устройства чтения смарт-карт не найдены");
			}
			return readers;
		}

		public void WaitForCardPresent()
		{
		}

		public void Connect(string reader)
		{
			if (Array.IndexOf(ListReaders(), reader) < 0)
			{
				throw new WinSCardException("Устройство чтения не найдено: " + reader);
			}
		}

		public void Disconnect()
		{
		}

		public void ReleaseContext()
		{
		}
	}
}

namespace GS.SCard.Types
{
	public class WinSCardException : Exception
	{
		public WinSCardException(string message) : base(message)
		{
		}
	}
}
