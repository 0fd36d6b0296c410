using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dynamic_Range_Compressor.Tests
{
	/// <summary>
	/// Writes 16-bit stereo WAV files whose windows have known peaks: each window of the given
	/// number of frames is a square wave of its peak, the right channel at half the left.
	/// </summary>
	static class Wav
	{
		public const int Rate = 1000;									// with 100 ms windows, 100 frames a window

		public static byte[] Samples(int framesPerWindow, params short[] peaks)
		{
			MemoryStream data = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(data);
			foreach (short peak in peaks)
				for (int i = 0; i < framesPerWindow; i++)
				{
					short sample = (short)(i % 2 == 0 ? peak : -peak);
					writer.Write(sample);
					writer.Write((short)(sample / 2));
				}
			return data.ToArray();
		}

		public static byte[] File(byte[] samples, short channels = 2, short bits = 16, int fmtSize = 16, bool list = false)
		{
			MemoryStream file = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(file);
			writer.Write("RIFF".ToCharArray());
			writer.Write(0);
			writer.Write("WAVE".ToCharArray());
			if (list)
			{
				writer.Write("LIST".ToCharArray());
				writer.Write(3);
				writer.Write(new byte[] { 1, 2, 3, 0 });			// odd size, padded
			}
			writer.Write("fmt ".ToCharArray());
			writer.Write(fmtSize);
			writer.Write((short)1);
			writer.Write(channels);
			writer.Write(Rate);
			writer.Write(Rate * channels * bits / 8);
			writer.Write((short)(channels * bits / 8));
			writer.Write(bits);
			if (fmtSize == 18)
				writer.Write((short)0);
			writer.Write("data".ToCharArray());
			writer.Write(samples.Length);
			writer.Write(samples);
			return file.ToArray();
		}

		public static string Write(string name, byte[] file)
		{
			string path = Path.Combine(Folder, name);
			System.IO.File.WriteAllBytes(path, file);
			return path;
		}

		public static string Write(string name, params short[] peaks)
		{
			return Write(name, File(Samples(Rate / 10, peaks)));
		}

		public static readonly string Folder = Directory.CreateDirectory(
			Path.Combine(Path.GetTempPath(), "compress-tests-" + Guid.NewGuid().ToString("N"))).FullName;

		/// <summary>
		/// A song of 40 windows of 100 ms: a rising lead-in, a loud and a quiet stretch, a falling
		/// lead-out.
		/// </summary>
		public static readonly short[] Song = {
			1000, 4000, 20000, 24000,
			22000, 21000, 20000, 3000, 3200, 22000, 23000, 21000, 20000, 22000,
			2000, 2500, 2400, 2600, 2000, 1800, 2200, 2500, 2300, 2100, 2400,
			16000, 18000, 17000, 16500, 30000, 18000, 17500, 16000, 15000, 17000, 16000,
			28000, 12000, 3000, 500 };
	}

	/// <summary>
	/// A file whose 100 windows between lead-in and lead-out run from 500 to 20300 in steps of
	/// 200, in no order, taken as they are through phrasing and rounding.
	/// </summary>
	static class Spread
	{
		public static MainForm Rounded()
		{
			short[] body = Enumerable.Range(0, 100).Select(k => (short)(500 + 200 * (k * 37 % 100))).ToArray();
			short[] peaks = new short[] { 1000, 4000, 20000, 24000 }.Concat(body).Concat(new short[] { 28000, 12000, 3000, 500 }).ToArray();
			MainForm form = Its.Start(Wav.Write("spread.wav", peaks));
			Its.Scroll(form, "PhraseDurationBar", 0);
			Panel graph = Its.Get<Panel>(form, "roundingPanel");
			Its.Mouse(form, "roundingPanel", "Down", 30, graph.Height);
			Its.Mouse(form, "roundingPanel", "Down", graph.Width - 5, graph.Height);
			Its.Click(form, "RoundingBtn");
			return form;
		}

		/// <summary>
		/// The curves of amplifPanel at x.
		/// </summary>
		public static float Factor(MainForm form, int x)
		{
			float a = form.amplitDist[x], top = 28000 / 32767f, lo = form.amplitLimMin / 100, hi = form.amplitLimMax / 100;
			return Math.Max(0, lo - a * (hi - lo) / (top - a));
		}

		public static float Limit(MainForm form, int x)
		{
			return form.amplitLimMin / 100 / form.amplitDist[x];
		}
	}

	/// <summary>
	/// Reaches the form's private members as the designer and the code name them.
	/// </summary>
	static class Its
	{
		static Its()
		{
			// An error while the window handles a message reaches the test, not Mono's console.
			Application.ThreadException += (sender, e) => { throw new TargetInvocationException(e.Exception); };
		}

		/// <summary>
		/// The main window as Program.Main makes it, shown so that its buttons can be clicked.
		/// </summary>
		public static MainForm Start(params string[] args)
		{
			MainForm form = new MainForm(args);
			form.Show();
			Application.DoEvents();
			return form;
		}

		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object owner, string name)
		{
			return (T)Field(owner, name).GetValue(owner);
		}

		static FieldInfo Field(object owner, string name)
		{
			for (Type type = owner as Type ?? owner.GetType(); ; type = type.BaseType)
				if (type.GetField(name, Members) != null)
					return type.GetField(name, Members);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			try
			{
				return owner.GetType().GetMethod(name, Members).Invoke(owner, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		public static Phase Phase(MainForm form)
		{
			return Get<Phase>(form, "phaseProgress");
		}

		public static string Cell(MainForm form, string grid, int row, int column)
		{
			return (string)Get<DataGridView>(form, grid).Rows[row].Cells[column].Value;
		}

		/// <summary>
		/// Raises a control's mouse event as Windows Forms does: "Down", "Move", "Up" or "Wheel".
		/// </summary>
		public static void Mouse(object owner, string control, string what, int x, int y,
			MouseButtons button = MouseButtons.Left, int delta = 0)
		{
			Call(Get<Control>(owner, control), "OnMouse" + what, new MouseEventArgs(button, 1, x, y, delta));
			Application.DoEvents();
		}

		public static void Scroll(MainForm form, string bar, int value)
		{
			Get<TrackBar>(form, bar).Value = value;
			Call(Get<TrackBar>(form, bar), "OnScroll", EventArgs.Empty);
		}

		public static void Click(object owner, string button)
		{
			Get<Button>(owner, button).PerformClick();
		}
	}

	/// <summary>
	/// Answers the windows that the program opens while an action runs, in order: each answer is
	/// handed the next window shown and returns whether it has dealt with it. A window that no
	/// answer is left for, a message box or a file dialog, is cancelled and fails the test.
	/// </summary>
	static class Dialogs
	{
		/// <summary>
		/// An error raised by a deferred click, which BeginInvoke would otherwise keep to itself.
		/// </summary>
		static Exception clickError;

		public static void Answer(Action action, params Func<Form, bool>[] answers)
		{
			clickError = null;
			Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(answers);
			HashSet<Form> seen = new HashSet<Form>();
			List<string> unexpected = new List<string>();
			Timer timer = new Timer();
			timer.Interval = 1;
			timer.Tick += delegate
			{
				seen.RemoveWhere(f => !f.Visible);
				Form shown = Windows().FirstOrDefault(f => f.Visible && !(f is MainForm) && !seen.Contains(f));
				if (shown == null)
					return;
				if (queue.Count > 0 && queue.Peek()(shown))
				{
					seen.Add(shown);
					queue.Dequeue();
				}
				else if (queue.Count == 0 && shown.GetType().Assembly != typeof(MainForm).Assembly)
				{
					// (the program's phase dialogs close themselves)
					unexpected.Add(shown.Text);
					shown.DialogResult = DialogResult.Cancel;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
				// the cause of what the action met after the dialog was cancelled
				if (clickError != null)
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(clickError).Throw();
			}
			Assert.Empty(queue);
			Assert.Empty(unexpected);
		}

		/// <summary>
		/// Every form that has a window. Mono lists a dialog among its open
		/// forms only once its Shown handler has run, so its own table of windows is read.
		/// </summary>
		static IEnumerable<Form> Windows()
		{
			Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
			return Its.Get<System.Collections.Hashtable>(hwnd, "windows").Keys.Cast<IntPtr>()
				.Select(Control.FromHandle).OfType<Form>();
		}

		/// <summary>
		/// A message box: its text goes into texts, and it is closed with result.
		/// </summary>
		public static Func<Form, bool> Reply(DialogResult result, List<string> texts = null)
		{
			return form =>
			{
				if (form.GetType().Name != "MessageBoxForm")
					return false;
				if (texts != null)
					texts.Add(Its.Get<string>(form, "msgbox_text"));
				form.DialogResult = result;
				return true;
			};
		}

		/// <summary>
		/// A file dialog: the path is typed as its file name and its Open or Save button pressed.
		/// </summary>
		public static Func<Form, bool> Choose(FileDialog dialog, string path)
		{
			return form =>
			{
				if (Its.Get<Form>(dialog, "form") != form)
					return false;
				Its.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
				// clicked after this tick, so that a window it opens is answered too; should the
				// click fail, the dialog is cancelled and the error fails the test
				Button button = Its.Get<Button>(dialog, "openSaveButton");
				form.BeginInvoke(new Action(() =>
				{
					try
					{
						button.PerformClick();
					}
					catch (Exception e)
					{
						clickError = e;
						form.DialogResult = DialogResult.Cancel;
					}
				}));
				return true;
			};
		}

		/// <summary>
		/// A window of type T: looked at, then closed.
		/// </summary>
		public static Func<Form, bool> Read<T>(Action<T> look) where T : Form
		{
			return form =>
			{
				if (!(form is T))
					return false;
				look((T)form);
				form.Close();
				return true;
			};
		}
	}
}
