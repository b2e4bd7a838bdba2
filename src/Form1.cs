/*
 * Keeps timed notes and raises reminders for them. A date from D and a time typed in TE make a
 * file name in LL. Ctrl+S saves RE under that name as RTF in p1 and as plain text in p0. Each
 * minute, TM1 looks in p1 for an RTF whose name matches the current time, shifted by the offset in
 * TA if one is set, and loads a match into RR. TS turns two times into their sum and difference in
 * the title bar, and TM2 locks the time boxes after its first tick.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.IO;
using System.Media;
using CESchedule.Properties;

namespace CESchedule
{
	public partial class Form1 : Form
	{
		//address of text file (1-24 hour)
		string p0 = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+@"\CE Schedule\TXT\";
		
		//address of RTF files
		string p1 = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+@"\CE Schedule\";

		//address of TXT file (verify consistency)
		string p2 = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+@"\CE Schedule\A.txt";
		
		//time input checker
		string s = @"(([0-1]\d)|(2[0-3]))(\.[0-5]\d)";

		//strings
		string k = ".";
		string j = ":";
		string t1;
		string t2;
		string t3;
		StringBuilder h;
		StringBuilder v;
		string d = "MM-dd-yyyy";
		string a = "@";
		string b = ".rtf";
		string c = ".txt";
		string t = "Start";
		string ly = "Yes";
		string ln = "No";
		string lc = "X";
		string ld = "Delete the content and exit program?";
		string w = "dddd";
		string et = @"  End Time: " + "\r\n\r\n";
		string fe = "The file is existent!";
		string fs = "Saved.";
		string mt = "Trial Edition";
		string mm = "Text boxes become read-only after one hour. Please save the content.";
		string ad = "+";
		string su = "-";
		string eq = "=";
		string fk = "MM-dd-yyyy@HH.mm";
		/// <summary>
		/// Offset value meaning no shift: TM1 then matches on the current time, and Form1_Load
		/// falls back to it when A.txt is missing.
		/// </summary>
		string z = "00.00";
		string ff = "HH.mm    ";
		/// <summary>
		/// Shown in LT as a table pairing the 24-hour hours 13 to 23 with their 12-hour
		/// equivalents.
		/// </summary>
		string n = "13-01\r\n14-02\r\n15-03\r\n16-04\r\n17-05\r\n18-06\r\n19-07\r\n20-08\r\n21-09\r\n22-10\r\n23-11";

		public Form1()
		{
			InitializeComponent ();
		} // Form1
		
		void TE_KeyDown (object sender, KeyEventArgs e)
		{
			// The pattern is unanchored, so IsMatch accepts any text containing HH.mm with hour
			// 00-23 and minutes 00-59; TE's MaxLength of 5 keeps it to just that.
			Regex g = new Regex(s);
			
			if (e.KeyCode == Keys.Return)
			{
				// Clearing LL on a bad time also stops Ctrl+S, which saves only when LL is
				// non-empty.
				if (g.IsMatch(TE.Text))
				{
					h = new StringBuilder(D.Value.ToString(d,CultureInfo.InvariantCulture)+a+TE.Text+b);
					LL.Text = h.ToString();
				}
				else{LL.Text = null;}
			}
		} // TE_KeyDown
		
		void Form1_Load (object sender, EventArgs e)
		{
			Text = t;
			Lyes.Text = ly;
			Lno.Text = ln;
			Lclose.Text = lc;
			LT.Text = n;
			
			// A missing A.txt leaves TA at 00.00, so TM1 starts with no offset.
			if (File.Exists(p2))
			{
				StreamReader p;
				p = File.OpenText(p2);
				TA.Text = p.ReadToEnd().Trim();
				p.Close();
			}
			else {TA.Text = z;}
		} // Form1_Load
		
		void Lyes_Click (object sender, EventArgs e)
		{
			Close ();
		} // Lyes_Click
		
		/// <summary>
		/// First step of a two-click exit: swaps X for Yes and No and asks in the title bar; Lno
		/// restores the X, Lyes closes the form.
		/// </summary>
		void Lclose_Click (object sender, EventArgs e)
		{
			Lclose.Visible = false;
			Lyes.Visible = Lno.Visible = true;
			Text = ld;
		} // Lclose_Click
		
		void Lno_Click (object sender, EventArgs e)
		{
			Lyes.Visible = Lno.Visible = false;
			Lclose.Visible = true;
			Text = t;
		} // Lno_Click
		
		void TS_KeyDown (object sender, KeyEventArgs e)
		{
			Regex g = new Regex(s);
			
			if (e.KeyCode == Keys.Return && g.IsMatch(TS.Text) && g.IsMatch(TE.Text))
			{
				t1 = TE.Text.Replace(k,j);
				t2 = TS.Text.Replace(k,j);

				// Parsing HH:mm yields today's date at that time, so time3 can roll into the next
				// day when the sum passes 24 hours; only its clock part is shown.
				DateTime time1 = DateTime.Parse(t1,CultureInfo.InvariantCulture);
				DateTime time2 = DateTime.Parse(t2,CultureInfo.InvariantCulture);
				DateTime time3 = time1;
					time3 = time3.AddMinutes(time2.Minute);
					time3 = time3.AddHours(time2.Hour);
				TimeSpan time4 = time2-time1;

				// Shows sum and difference, e.g. TE 09.15, TS 10.50 gives "09.15+10.50=20.05
				// 10.50-09.15=01.35"; Remove keeps "hh:mm" of the span, and its sign when TS is earlier.
				h = new StringBuilder(TE.Text+ad+TS.Text+eq+time3.ToString(ff,CultureInfo.InvariantCulture)+TS.Text+su+TE.Text+eq+time4.ToString().Remove(time4 < TimeSpan.Zero ? 6 : 5).Replace(j,k));
				Text = h.ToString();
			}
		} // TS_KeyDown
		
		void Form1_DoubleClick(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		} // Form1_DoubleClick
		
		void Form1_KeyDown (object sender, KeyEventArgs e)
		{
			//hide
			if (e.Control && e.KeyCode == Keys.M)
			{	
				WindowState = FormWindowState.Minimized;
			}
			
			//save - start
			if (e.Control && e.KeyCode == Keys.S)
			{
				//create folder
				if (!Directory.Exists(p0))
				{
					Directory.CreateDirectory(p0);
				}
				
				if (!string.IsNullOrEmpty(LL.Text))
				{
					// The RTF goes to p1, where TM1 looks for it; an existing name is not
					// overwritten, and then nothing is written to p0 either.
					h = new StringBuilder(p1+LL.Text);

					if (!File.Exists(h.ToString()))
					{
						RE.SaveFile(h.ToString(),RichTextBoxStreamType.RichText);
						// The plain-text copy swaps .rtf for .txt and goes to the TXT subfolder
						// created above.
						h = new StringBuilder(p0+LL.Text.Replace(b,c));
						RE.SaveFile(h.ToString(),RichTextBoxStreamType.PlainText);
						Text = fs;
					}
					else
					{
						Text = fe;
					}
				}
			}
			//save - end
			
			//write time
			if (e.Control && e.KeyCode == Keys.W)
			{
				// Prepends the weekday of D and an End Time line to RE's text; setting Text this
				// way drops RE's rich formatting.
				h = new StringBuilder(D.Value.ToString(w,CultureInfo.InvariantCulture)+et+RE.Text);
				RE.Text = h.ToString();
			}
			
			//reset time
			if (TA.Focused && e.Control && e.KeyCode == Keys.R)
			{
				// Ctrl+R works only while TA has focus and reloads the offset from A.txt, as
				// TA_DoubleClick does.
				if (File.Exists(p2))
				{
					StreamReader p;
					p = File.OpenText(p2);
					TA.Text = p.ReadToEnd().Trim();
					p.Close();
				}
			}
			
			//select all
			if (e.Control && e.KeyCode == Keys.A)
			{
				if (TE.Focused)
				{
					TE.SelectAll();
				}
				
				if (TS.Focused)
				{
					TS.SelectAll();
				}
				
				if (TA.Focused)
				{
					TA.SelectAll();
				}
			}
		} // Form1_KeyDown
		
		void TA_DoubleClick (object sender, EventArgs e)
		{
			if (File.Exists(p2))
			{
				StreamReader p;
				p = File.OpenText(p2);
				TA.Text = p.ReadToEnd().Trim();
				p.Close();
			}
		} // TA_DoubleClick
		
		void TM1_Tick (object sender, EventArgs e)
		{
			// The two conditions below are complementary, so each tick does exactly one lookup.
			Regex g = new Regex(s);

			//manual time verification
            if (g.IsMatch(TA.Text) && TA.Text != z)
            {
                t3 = TA.Text.Replace(k, j);

                DateTime time5 = DateTime.Parse(t3, CultureInfo.InvariantCulture);
                DateTime time6 = DateTime.Now;
                // Adds the current hour and minute to TA's time. For example, TA 01.00 at 14:20
                // gives 15:20, so the note saved for 15:20 shows at 14:20; sums past midnight move
                // to the next date.
                DateTime time7 = time5;
                    time7 = time7.AddMinutes(time6.Minute);
                    time7 = time7.AddHours(time6.Hour);

                v = new StringBuilder(p1 + time7.ToString(fk, CultureInfo.InvariantCulture) + b);

                if (File.Exists(v.ToString()))
                {
                    // A match plays a sound, loads the note into read-only RR, shows its key in LR
                    // and restores a minimized window.
                    SystemSounds.Asterisk.Play();

                    RR.LoadFile(v.ToString(), RichTextBoxStreamType.RichText);

                    LR.Text = time7.ToString(fk, CultureInfo.InvariantCulture);
                    WindowState = FormWindowState.Normal;
                }
            }
			
			//normal - automated time verification
            if (!g.IsMatch(TA.Text) || TA.Text == z)
            {
                v = new StringBuilder(p1 + DateTime.Now.ToString(fk, CultureInfo.InvariantCulture) + b);

                if (File.Exists(v.ToString()))
                {
                    SystemSounds.Asterisk.Play();

                    RR.LoadFile(v.ToString(), RichTextBoxStreamType.RichText);

                    LR.Text = DateTime.Now.ToString(fk, CultureInfo.InvariantCulture);
                    WindowState = FormWindowState.Normal;
                }
            }
		} // TM1_Tick
		
		void TM2_Tick (object sender, EventArgs e)
		{
			// Fires an hour after start; disposing TM2 stops any further ticks, and the message
			// box is shown on the default desktop.
			TE.ReadOnly = TS.ReadOnly = TA.ReadOnly = true;
			
			TM2.Dispose();

			MessageBox.Show(mm,mt,MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly);
		} // TM2_Tick
	} // Form1
} // CESchedule
