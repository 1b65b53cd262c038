using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Styx.AS.Client.Test.Tests
{
	/// <summary>
	/// Drives a real mainForm as a person does: a throwaway certificate store (XDG_CONFIG_HOME in a temporary folder),
	/// one UI thread, mainForm's handlers called by name, and each modal dialog answered in its turn.
	/// </summary>
	public class Bench : IDisposable
	{
		public static readonly string Temp = Path.Combine(Path.GetTempPath(), "styx-tests-" + Guid.NewGuid().ToString("N"));
		/// <summary>tests/data beside the test assembly (its CodeBase: the runner loads a shadow copy).</summary>
		public static readonly string Data = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Bench).Assembly.CodeBase).LocalPath), "data");
		private static readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();
		private readonly mainForm _form;

		static Bench()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Temp);
			Environment.SetEnvironmentVariable("SCARD_READERS", null);
			foreach (string user in new[] { "user1", "user2", "other" })
			{
				Run("certmgr", "-add -c -p test My " + Path.Combine(Data, user + ".pfx"));
				Run("certmgr", "-importKey -c -p test My " + Path.Combine(Data, user + ".pfx"));
			}
			// The root stands in My too, without its key; "other" is also an address-book (encryption) certificate.
			Run("certmgr", "-add -c My " + Path.Combine(Data, "root.cer"));
			Run("certmgr", "-add -c Trust " + Path.Combine(Data, "root.cer"));
			Run("certmgr", "-add -c -p test AddressBook " + Path.Combine(Data, "other.pfx"));
			Run("ln", "-s My " + Path.Combine(Temp, ".mono", "certs", "MY"));
			Thread ui = new Thread(() =>
			{
				foreach (Action action in _work.GetConsumingEnumerable())
				{
					action();
				}
			});
			ui.IsBackground = true;
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
		}

		public Bench()
		{
			_form = OnUi(() =>
			{
				mainForm form = new mainForm();
				form.Show();
				return form;
			});
		}

		public void Dispose()
		{
			OnUi(() =>
			{
				_form.Close();
				return 0;
			});
		}

		public mainForm Form
		{
			get { return _form; }
		}

		private static void Run(string program, string arguments)
		{
			using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, program + " " + arguments);
			}
		}

		/// <summary>Runs the function on the UI thread and hands back its result or its exception.</summary>
		public static T OnUi<T>(Func<T> function)
		{
			T result = default(T);
			ExceptionDispatchInfo error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				_work.Add(() =>
				{
					try
					{
						result = function();
					}
					catch (Exception ex)
					{
						error = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex);
					}
					done.Set();
				});
				Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "the UI thread did not answer");
			}
			error?.Throw();
			return result;
		}

		public T Get<T>(string field)
		{
			return (T)typeof(mainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
		}

		public string Text(string control)
		{
			return OnUi(() => Get<Control>(control).Text);
		}

		/// <summary>Types the text into the control, as a person does; the dialogs it opens get the answers, as in Do.</summary>
		public void Type(string control, string text, params Action<Form>[] answers)
		{
			Do(() => Get<Control>(control).Text = text, answers);
		}

		public void Select(string comboBox, int index)
		{
			OnUi(() => Get<ComboBox>(comboBox).SelectedIndex = index);
		}

		/// <summary>Calls mainForm's handler, as a click on its control does.</summary>
		public void Click(string handler, params Action<Form>[] answers)
		{
			Do(() => typeof(mainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_form, new object[] { _form, EventArgs.Empty }), answers);
		}

		/// <summary>
		/// Does what a person does, on the UI thread; the modal dialogs it opens get the answers in order. A dialog with
		/// no answer left, or one still open 20 s after it came, is closed and fails the call.
		/// </summary>
		public void Do(Action action, params Action<Form>[] answers)
		{
			OnUi(() =>
			{
				Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
				Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
				List<string> errors = new List<string>();
				using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
				{
					timer.Tick += (s, e) =>
					{
						foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != _form && f.Visible).ToList())
						{
							if (seen.ContainsKey(dialog))
							{
								if (DateTime.Now - seen[dialog] > TimeSpan.FromSeconds(20))
								{
									errors.Add("still open: " + dialog.Text);
									dialog.Close();
								}
								continue;
							}
							seen[dialog] = DateTime.Now;
							// Answered after this tick, so that the timer goes on with a dialog that the answer itself opens.
							Action<Form> answer = queue.Count == 0 ? null : queue.Dequeue();
							dialog.BeginInvoke((Action)(() =>
							{
								try
								{
									if (answer == null)
									{
										throw new InvalidOperationException("a dialog nobody expected: " + dialog.Text + " " + MessageText(dialog));
									}
									answer(dialog);
								}
								catch (Exception ex)
								{
									errors.Add(ex.Message);
									dialog.Close();
								}
							}));
						}
					};
					timer.Start();
					action();
				}
				Assert.True(errors.Count == 0, string.Join("\n", errors));
				Assert.True(queue.Count == 0, queue.Count + " dialog(s) expected but not shown");
				return 0;
			});
		}

		/// <summary>On the Проверка tab: chooses the certificate, enters the text, name and description, and creates the document.</summary>
		public string CreateDocument(string signer, string text, string name = "", string description = "")
		{
			Click("btCertificate_Click", Pick(signer));
			Type("rtbContent", text);
			Type("tbNameFirst", name);
			Type("tbDescrFirst", description);
			Click("btCreate_Click");
			return Text("rtbCms");
		}

		/// <summary>CreateDocument with a name and description, then the second signer added on the МультиЭЦП tab.</summary>
		public void TwoSigners()
		{
			CreateDocument("Иванов", "Договор", "Договор №1", "Поставка");
			Click("pageMSign_Enter");
			Type("tbName", "Акт");
			Type("tbDescription", "Приёмка");
			Click("btAddSign_Click", Pick("Петров"));
		}

		private static string MessageText(Form dialog)
		{
			FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return text == null ? "" : (string)text.GetValue(dialog);
		}

		/// <summary>A message box with that caption and a text that holds the fragment, closed with OK.</summary>
		public static Action<Form> Message(string caption, string fragment = "")
		{
			return dialog =>
			{
				Assert.Equal(caption, dialog.Text);
				Assert.Contains(fragment, MessageText(dialog));
				dialog.DialogResult = DialogResult.OK;
			};
		}

		/// <summary>The certificate dialog: picks the certificate whose name holds the fragment, then OK.</summary>
		public static Action<Form> Pick(string fragment)
		{
			return dialog =>
			{
				ListView list = dialog.Controls.OfType<ListView>().Single();
				list.Items.Cast<ListViewItem>().First(i => i.Text.Contains(fragment)).Selected = true;
				((Button)dialog.AcceptButton).PerformClick();
			};
		}

		public static readonly Action<Form> Cancel = dialog => ((Button)dialog.CancelButton).PerformClick();

		/// <summary>A dialog that shows something: checks it, then closes it as a person does.</summary>
		public static Action<Form> Look(Action<Form> check)
		{
			return dialog =>
			{
				check(dialog);
				dialog.Close();
			};
		}

		/// <summary>The certificate list: checks the names it shows, then closes it.</summary>
		public static Action<Form> List(params string[] names)
		{
			return Look(dialog => Assert.Equal(names, dialog.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text)));
		}

		/// <summary>The certificate shown: checks that its details hold the fragment.</summary>
		public static Action<Form> Shown(string fragment)
		{
			return Look(dialog => Assert.Contains(fragment, dialog.Controls.OfType<TextBox>().Single().Text));
		}

		/// <summary>
		/// Mono's file dialog: types the path into its file name box and clicks Open or Save. The dialog opens in the
		/// path's folder, not in the last folder that Mono keeps in the user's ~/.mono, which may be gone.
		/// </summary>
		public Action<Form> File(string dialogField, string path)
		{
			FileDialog fileDialog = Get<FileDialog>(dialogField);
			fileDialog.InitialDirectory = Path.GetDirectoryName(path);
			return dialog =>
			{
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog)).Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog)).PerformClick();
			};
		}
	}
}
