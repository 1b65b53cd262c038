/*
 * Checks the user ID handlers against one two-signer document, which the constructor builds so
 * that every test starts from it. The results are read from lbUserIdList, from lvParams, or from
 * the semicolon-separated lines of tbParams. WithoutTime checks each row's time column against the
 * test's start and then drops it, so rows compare by fixed values only. Signer order is USR-1 then
 * USR-2.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Styx.AS.Client.Test.Tests
{
	/// <summary>The signers' user IDs, signing times, names and descriptions, in signer order.</summary>
	public class UserIdTests : IDisposable
	{
		private readonly Bench _bench = new Bench();
		/// <summary>
		/// Field initializers run before the constructor body, so this time is taken before the
		/// signing. Going back one second covers signing times that are shown without fractions.
		/// </summary>
		private readonly DateTime _before = DateTime.Now.AddSeconds(-1);

		public UserIdTests()
		{
			_bench.TwoSigners();
		}

		public void Dispose()
		{
			_bench.Dispose();
		}

		private string[] UserIds()
		{
			return Bench.OnUi(() => _bench.Get<ListBox>("lbUserIdList").Items.Cast<string>().ToArray());
		}

		private string[][] Rows()
		{
			return Bench.OnUi(() => _bench.Get<ListView>("lvParams").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
		}

		/// <summary>Checks the signing time, then leaves it out.</summary>
		private string[] WithoutTime(string[] row)
		{
			// Column 1 holds the time as dd.MM.yyyy HH:mm:ss, and any other shape throws here.
			DateTime time = DateTime.ParseExact(row[1], "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
			Assert.InRange(time, _before, DateTime.Now);
			// Keeps column 0 and everything after column 1. For example, [USR-1, time, Договор №1,
			// Поставка] becomes [USR-1, Договор №1, Поставка].
			return row.Take(1).Concat(row.Skip(2)).ToArray();
		}

		[Fact]
		public void CBRUGetCmsUserIdGivesTheLastSigner()
		{
			_bench.Click("btCBRUGetCmsUserId_Click");
			Assert.Equal(new[] { "USR-2" }, UserIds());
		}

		[Fact]
		public void CBRUGetCmsUserIdListGivesEverySigner()
		{
			_bench.Click("btCBRUGetCmsUserIdList_Click");
			Assert.Equal(new[] { "USR-1", "USR-2" }, UserIds());
		}

		[Fact]
		public void CBRUGetCmsUserIdAndTimeListGivesIdAndTime()
		{
			_bench.Click("btCBRUGetCmsUserIdAndTimeList_Click");
			Assert.Equal(new[] { new[] { "USR-1" }, new[] { "USR-2" } }, Rows().Select(WithoutTime));
		}

		[Fact]
		public void CBRUGetCmsUserIdAndDocListGivesIdTimeNameAndDescription()
		{
			_bench.Click("btCBRUGetCmsUserIdAndDocList_Click");
			Assert.Equal(new[] { new[] { "USR-1", "Договор №1", "Поставка" }, new[] { "USR-2", "Акт", "Приёмка" } }, Rows().Select(WithoutTime));
		}

		[Fact]
		public void ExListsGiveTheSameEntriesAsOneString()
		{
			_bench.Click("btCBRUGetCmsUserIdAndTimeListEx_Click");
			// The Ex handlers put one signer on each CRLF-separated line, with its fields split by
			// ';' in the same order as the list view columns.
			string[] lines = _bench.Text("tbParams").Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal(new[] { new[] { "USR-1" }, new[] { "USR-2" } }, lines.Select(l => WithoutTime(l.Split(';'))));
			_bench.Click("btCBRUGetCmsUserIdAndDocListEx_Click");
			lines = _bench.Text("tbParams").Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal(new[] { new[] { "USR-1", "Договор №1", "Поставка" }, new[] { "USR-2", "Акт", "Приёмка" } }, lines.Select(l => WithoutTime(l.Split(';'))));
		}

		[Fact]
		public void ASignerWithoutUidFailsWithTheReason()
		{
			// Сидоров's certificate carries no UID, so after he signs, each listed handler must
			// fail with the same reason.
			_bench.Click("btAddSign_Click", Bench.Pick("Сидоров"));
			foreach (string handler in new[] { "btCBRUGetCmsUserId_Click", "btCBRUGetCmsUserIdList_Click", "btCBRUGetCmsUserIdAndDocList_Click", "btCBRUGetCmsUserIdAndTimeListEx_Click" })
			{
				_bench.Click(handler, Bench.Message("Ошибка", "нет идентификатора пользователя (UID)"));
			}
		}
	}
}
