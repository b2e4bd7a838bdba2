using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms on several threads at once are not safe under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CESchedule.Tests
{
	public class Form1Tests : IDisposable
	{
		// Documents is $HOME under Mono; the test command gives this process its own HOME.
		static string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CE Schedule");
		const BindingFlags np = BindingFlags.NonPublic | BindingFlags.Instance;
		Form1 f;

		public Form1Tests()
		{
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			f = Open();
		} // Form1Tests

		public void Dispose()
		{
			f.Dispose();
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		} // Dispose

		static Form1 Open()
		{
			Form1 g = new Form1();
			g.Show();
			Application.DoEvents();
			return g;
		} // Open

		static T C<T> (Form1 g, string n) { return (T)typeof(Form1).GetField(n, np).GetValue(g); }
		T C<T> (string n) { return C<T>(f, n); }
		TextBox B (string n) { return C<TextBox>(n); }

		// Raises an event that InitializeComponent wired, through the control's own On... method.
		static void On (object o, string m, EventArgs e)
		{
			o.GetType().GetMethod(m, np, null, new[] { e.GetType() }, null).Invoke(o, new object[] { e });
		} // On

		void Key (Control c, Keys k) { On(c, "OnKeyDown", new KeyEventArgs(k)); }
		void Tick (string n) { On(C<Timer>(n), "OnTick", EventArgs.Empty); }

		void Focus (Control c)
		{
			c.Focus();
			Application.DoEvents();
		} // Focus

		void Name (string time)
		{
			C<DateTimePicker>("D").Value = new DateTime(2026, 12, 24);
			B("TE").Text = time;
			Key(B("TE"), Keys.Return);
		} // Name

		// Xvfb has no window manager, so a shown window always reads Normal; one not shown keeps its WindowState.
		void Unshown()
		{
			f.Dispose();
			f = new Form1();
		} // Unshown

		// Starts a timer that, from inside a message loop, hands the first open form that fits to seen and closes it.
		static Timer CloseWhen (Func<Form, bool> fits, Action<Form> seen)
		{
			Timer tm = new Timer { Interval = 200 };
			tm.Tick += delegate
			{
				foreach (Form o in Application.OpenForms)
				{
					if (fits(o))
					{
						tm.Stop();
						seen(o);
						o.Close();
						return;
					}
				}
			};
			tm.Start();
			return tm;
		} // CloseWhen

		static string P (params string[] n) { return Path.Combine(dir, Path.Combine(n)); }

		[Fact]
		public void StartOpensTheWindow()
		{
			string seen = null;
			using (CloseWhen(o => o is Form1 && o != f, o => { Form1 g = (Form1)o; seen = g.Text + "|" + C<Label>(g, "Lyes").Text + C<Label>(g, "Lno").Text + C<Label>(g, "Lclose").Text + "|" + C<TextBox>(g, "TA").Text + "|" + C<Label>(g, "LT").Text; }))
			{
				typeof(Form1).Assembly.GetType("CESchedule.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			}
			Assert.StartsWith("Start|YesNoX|00.00|13-01\r\n14-02\r\n", seen);
			Assert.EndsWith("22-10\r\n23-11", seen);

			// With A.txt the offset comes from it, trimmed.
			Directory.CreateDirectory(dir);
			File.WriteAllText(P("A.txt"), " 01.30\r\n");
			using (Form1 g = Open())
			{
				Assert.Equal("01.30", C<TextBox>(g, "TA").Text);
			}
		} // StartOpensTheWindow

		[Fact]
		public void EnterInTENamesTheNote()
		{
			Name("09.30");
			Assert.Equal("12-24-2026@09.30.rtf", C<Label>("LL").Text);

			Name("25.00");
			Assert.Equal("", C<Label>("LL").Text);
		} // EnterInTENamesTheNote

		[Fact]
		public void CtrlSSavesTheNoteOnce()
		{
			Name("09.30");
			C<RichTextBox>("RE").Text = "first";
			Key(f, Keys.Control | Keys.S);
			Assert.Equal("Saved.", f.Text);
			Assert.Matches(@"(?s)^\{\\rtf.*first", File.ReadAllText(P("12-24-2026@09.30.rtf")));
			Assert.Equal("first", File.ReadAllText(P("TXT", "12-24-2026@09.30.txt")).Trim());

			// A note that exists is not overwritten.
			C<RichTextBox>("RE").Text = "second";
			Key(f, Keys.Control | Keys.S);
			Assert.Equal("The file is existent!", f.Text);
			Assert.Equal("first", File.ReadAllText(P("TXT", "12-24-2026@09.30.txt")).Trim());
		} // CtrlSSavesTheNoteOnce

		[Fact]
		public void CtrlSWithoutANameSavesNothing()
		{
			C<RichTextBox>("RE").Text = "text";
			Key(f, Keys.Control | Keys.S);
			Assert.Equal("Start", f.Text);
			Assert.Empty(Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
		} // CtrlSWithoutANameSavesNothing

		[Fact]
		public void EnterInTSAddsAndSubtracts()
		{
			B("TE").Text = "09.15";
			B("TS").Text = "10.50";
			Key(B("TS"), Keys.Return);
			Assert.Equal("09.15+10.50=20.05    10.50-09.15=01.35", f.Text);

			// With TS earlier than TE the difference keeps its sign and minutes.
			B("TE").Text = "10.50";
			B("TS").Text = "09.15";
			Key(B("TS"), Keys.Return);
			Assert.EndsWith("09.15-10.50=-01.35", f.Text);
		} // EnterInTSAddsAndSubtracts

		[Fact]
		public void CtrlWStampsTheNote()
		{
			C<DateTimePicker>("D").Value = new DateTime(2026, 12, 24);
			C<RichTextBox>("RE").Text = "note";
			Key(f, Keys.Control | Keys.W);
			Assert.Equal("Thursday  End Time: \n\nnote", C<RichTextBox>("RE").Text.Replace("\r\n", "\n"));
		} // CtrlWStampsTheNote

		// Writes the notes for this minute and the next, each moved by the offset, and ticks TM1.
		void Remind (string ta, TimeSpan offset)
		{
			Directory.CreateDirectory(dir);
			DateTime now = DateTime.Now;
			for (int i = 0; i < 2; i++)
			{
				File.WriteAllText(P(now.AddMinutes(i).Add(offset).ToString("MM-dd-yyyy@HH.mm", CultureInfo.InvariantCulture) + ".rtf"), "{\\rtf1\\ansi remind me\\par}");
			}
			Unshown();
			B("TA").Text = ta;
			f.WindowState = FormWindowState.Minimized;
			Tick("TM1");
			Assert.Contains("remind me", C<RichTextBox>("RR").Text);
			Assert.True(File.Exists(P(C<Label>("LR").Text + ".rtf")));
			Assert.Equal(FormWindowState.Normal, f.WindowState);
		} // Remind

		[Fact]
		public void TM1RemindsOfTheNoteForNow()
		{
			Remind("00.00", TimeSpan.Zero);
		} // TM1RemindsOfTheNoteForNow

		[Fact]
		public void TM1AddsTheOffsetInTA()
		{
			Remind("01.30", new TimeSpan(1, 30, 0));
		} // TM1AddsTheOffsetInTA

		[Fact]
		public void TAReloadsTheOffset()
		{
			Directory.CreateDirectory(dir);
			File.WriteAllText(P("A.txt"), "02.00\r\n");
			On(B("TA"), "OnDoubleClick", EventArgs.Empty);
			Assert.Equal("02.00", B("TA").Text);

			File.WriteAllText(P("A.txt"), "03.00");
			Focus(B("TA"));
			Key(f, Keys.Control | Keys.R);
			Assert.Equal("03.00", B("TA").Text);
		} // TAReloadsTheOffset

		[Fact]
		public void CloseAsksFirst()
		{
			On(C<Label>("Lclose"), "OnClick", EventArgs.Empty);
			Assert.Equal("Delete the content and exit program?", f.Text);
			Assert.True(C<Label>("Lyes").Visible && C<Label>("Lno").Visible && !C<Label>("Lclose").Visible);

			// No puts X and the title back.
			On(C<Label>("Lno"), "OnClick", EventArgs.Empty);
			Assert.Equal("Start", f.Text);
			Assert.True(!C<Label>("Lyes").Visible && !C<Label>("Lno").Visible && C<Label>("Lclose").Visible);

			On(C<Label>("Lclose"), "OnClick", EventArgs.Empty);
			On(C<Label>("Lyes"), "OnClick", EventArgs.Empty);
			Assert.True(f.IsDisposed || !f.Visible);
		} // CloseAsksFirst

		[Fact]
		public void DoubleClickAndCtrlMMinimize()
		{
			Unshown();
			On(f, "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(FormWindowState.Minimized, f.WindowState);

			f.WindowState = FormWindowState.Normal;
			Key(f, Keys.Control | Keys.M);
			Assert.Equal(FormWindowState.Minimized, f.WindowState);
		} // DoubleClickAndCtrlMMinimize

		[Fact]
		public void CtrlASelectsTheFocusedBox()
		{
			foreach (string n in new[] { "TE", "TS", "TA" })
			{
				B(n).Text = "12.34";
				B(n).Select(0, 0);
				Focus(B(n));
				Key(f, Keys.Control | Keys.A);
				Assert.Equal(5, B(n).SelectionLength);
			}
		} // CtrlASelectsTheFocusedBox

		[Fact]
		public void TM2MakesTheBoxesReadOnly()
		{
			string box = null;
			using (CloseWhen(o => !(o is Form1), o => box = o.Text))
			{
				Tick("TM2");
			}
			Assert.Equal("Trial Edition", box);
			Assert.True(B("TE").ReadOnly && B("TS").ReadOnly && B("TA").ReadOnly);
			Assert.False(C<Timer>("TM2").Enabled);
		} // TM2MakesTheBoxesReadOnly
	} // Form1Tests
} // CESchedule.Tests
