namespace CESchedule
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DateTimePicker D;
		private System.Windows.Forms.TextBox TE;
		private System.Windows.Forms.RichTextBox RE;
		private System.Windows.Forms.Label Lyes;
		private System.Windows.Forms.Label Lclose;
		private System.Windows.Forms.Label Lno;
		private System.Windows.Forms.RichTextBox RR;
		private System.Windows.Forms.TextBox TS;
		private System.Windows.Forms.Label LT;
		private System.Windows.Forms.Label LL;
		private System.Windows.Forms.Label LR;
		private System.Windows.Forms.TextBox TA;
		private System.Windows.Forms.Timer TM1;
		private System.Windows.Forms.Timer TM2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.D = new System.Windows.Forms.DateTimePicker();
			this.TE = new System.Windows.Forms.TextBox();
			this.RE = new System.Windows.Forms.RichTextBox();
			this.Lyes = new System.Windows.Forms.Label();
			this.Lclose = new System.Windows.Forms.Label();
			this.Lno = new System.Windows.Forms.Label();
			this.RR = new System.Windows.Forms.RichTextBox();
			this.TS = new System.Windows.Forms.TextBox();
			this.LT = new System.Windows.Forms.Label();
			this.LL = new System.Windows.Forms.Label();
			this.LR = new System.Windows.Forms.Label();
			this.TA = new System.Windows.Forms.TextBox();
			this.TM1 = new System.Windows.Forms.Timer(this.components);
			this.TM2 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// D
			// 
			this.D.CalendarFont = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.D.CausesValidation = false;
			this.D.CustomFormat = "MM-dd-yyyy";
			this.D.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.D.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.D.Location = new System.Drawing.Point(0, 0);
			this.D.Margin = new System.Windows.Forms.Padding(0);
			this.D.Name = "D";
			this.D.Size = new System.Drawing.Size(180, 32);
			this.D.TabIndex = 0;
			this.D.TabStop = false;
			// 
			// TE
			// 
			this.TE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.TE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TE.CausesValidation = false;
			this.TE.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TE.ForeColor = System.Drawing.Color.White;
			this.TE.Location = new System.Drawing.Point(184, 0);
			this.TE.Margin = new System.Windows.Forms.Padding(0);
			this.TE.MaxLength = 5;
			this.TE.Name = "TE";
			this.TE.Size = new System.Drawing.Size(80, 25);
			this.TE.TabIndex = 1;
			this.TE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TE_KeyDown);
			// 
			// RE
			// 
			this.RE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.RE.CausesValidation = false;
			this.RE.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RE.Location = new System.Drawing.Point(0, 64);
			this.RE.Margin = new System.Windows.Forms.Padding(0);
			this.RE.Name = "RE";
			this.RE.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this.RE.Size = new System.Drawing.Size(264, 302);
			this.RE.TabIndex = 3;
			// 
			// Lyes
			// 
			this.Lyes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.Lyes.CausesValidation = false;
			this.Lyes.Font = new System.Drawing.Font("Verdana", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Lyes.ForeColor = System.Drawing.Color.White;
			this.Lyes.Location = new System.Drawing.Point(280, 0);
			this.Lyes.Margin = new System.Windows.Forms.Padding(0);
			this.Lyes.Name = "Lyes";
			this.Lyes.Size = new System.Drawing.Size(44, 25);
			this.Lyes.TabIndex = 4;
			this.Lyes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lyes.UseMnemonic = false;
			this.Lyes.Visible = false;
			this.Lyes.Click += new System.EventHandler(this.Lyes_Click);
			// 
			// Lclose
			// 
			this.Lclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.Lclose.CausesValidation = false;
			this.Lclose.Font = new System.Drawing.Font("Verdana", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Lclose.ForeColor = System.Drawing.Color.White;
			this.Lclose.Location = new System.Drawing.Point(280, 29);
			this.Lclose.Margin = new System.Windows.Forms.Padding(0);
			this.Lclose.Name = "Lclose";
			this.Lclose.Size = new System.Drawing.Size(44, 25);
			this.Lclose.TabIndex = 5;
			this.Lclose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lclose.UseMnemonic = false;
			this.Lclose.Click += new System.EventHandler(this.Lclose_Click);
			// 
			// Lno
			// 
			this.Lno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.Lno.CausesValidation = false;
			this.Lno.Font = new System.Drawing.Font("Verdana", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Lno.ForeColor = System.Drawing.Color.White;
			this.Lno.Location = new System.Drawing.Point(280, 58);
			this.Lno.Margin = new System.Windows.Forms.Padding(0);
			this.Lno.Name = "Lno";
			this.Lno.Size = new System.Drawing.Size(44, 25);
			this.Lno.TabIndex = 6;
			this.Lno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lno.UseMnemonic = false;
			this.Lno.Visible = false;
			this.Lno.Click += new System.EventHandler(this.Lno_Click);
			// 
			// RR
			// 
			this.RR.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.RR.CausesValidation = false;
			this.RR.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RR.Location = new System.Drawing.Point(340, 64);
			this.RR.Margin = new System.Windows.Forms.Padding(0);
			this.RR.Name = "RR";
			this.RR.ReadOnly = true;
			this.RR.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this.RR.Size = new System.Drawing.Size(264, 302);
			this.RR.TabIndex = 10;
			this.RR.TabStop = false;
			// 
			// TS
			// 
			this.TS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.TS.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TS.CausesValidation = false;
			this.TS.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TS.ForeColor = System.Drawing.Color.White;
			this.TS.Location = new System.Drawing.Point(340, 0);
			this.TS.Margin = new System.Windows.Forms.Padding(0);
			this.TS.MaxLength = 5;
			this.TS.Name = "TS";
			this.TS.Size = new System.Drawing.Size(80, 25);
			this.TS.TabIndex = 8;
			this.TS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TS_KeyDown);
			// 
			// LT
			// 
			this.LT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.LT.CausesValidation = false;
			this.LT.Font = new System.Drawing.Font("Verdana", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.LT.ForeColor = System.Drawing.Color.White;
			this.LT.Location = new System.Drawing.Point(268, 124);
			this.LT.Margin = new System.Windows.Forms.Padding(0);
			this.LT.Name = "LT";
			this.LT.Size = new System.Drawing.Size(68, 242);
			this.LT.TabIndex = 7;
			this.LT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LT.UseMnemonic = false;
			// 
			// LL
			// 
			this.LL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.LL.CausesValidation = false;
			this.LL.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.LL.Location = new System.Drawing.Point(0, 34);
			this.LL.Margin = new System.Windows.Forms.Padding(0);
			this.LL.Name = "LL";
			this.LL.Size = new System.Drawing.Size(264, 26);
			this.LL.TabIndex = 2;
			this.LL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LL.UseMnemonic = false;
			// 
			// LR
			// 
			this.LR.BackColor = System.Drawing.Color.DimGray;
			this.LR.CausesValidation = false;
			this.LR.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.LR.ForeColor = System.Drawing.Color.White;
			this.LR.Location = new System.Drawing.Point(340, 32);
			this.LR.Margin = new System.Windows.Forms.Padding(0);
			this.LR.Name = "LR";
			this.LR.Size = new System.Drawing.Size(264, 26);
			this.LR.TabIndex = 11;
			this.LR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LR.UseMnemonic = false;
			// 
			// TA
			// 
			this.TA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.TA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TA.CausesValidation = false;
			this.TA.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TA.ForeColor = System.Drawing.Color.White;
			this.TA.Location = new System.Drawing.Point(520, 0);
			this.TA.Margin = new System.Windows.Forms.Padding(0);
			this.TA.MaxLength = 5;
			this.TA.Name = "TA";
			this.TA.Size = new System.Drawing.Size(80, 25);
			this.TA.TabIndex = 12;
			this.TA.DoubleClick += new System.EventHandler(this.TA_DoubleClick);
			// 
			// TM1
			// 
			this.TM1.Enabled = true;
			this.TM1.Interval = 60000;
			this.TM1.Tick += new System.EventHandler(this.TM1_Tick);
			// 
			// TM2
			// 
			this.TM2.Enabled = true;
			this.TM2.Interval = 3600000;
			this.TM2.Tick += new System.EventHandler(this.TM2_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(600, 364);
			this.ControlBox = false;
			this.Controls.Add(this.TA);
			this.Controls.Add(this.LR);
			this.Controls.Add(this.LL);
			this.Controls.Add(this.LT);
			this.Controls.Add(this.TS);
			this.Controls.Add(this.RR);
			this.Controls.Add(this.Lno);
			this.Controls.Add(this.Lclose);
			this.Controls.Add(this.Lyes);
			this.Controls.Add(this.RE);
			this.Controls.Add(this.TE);
			this.Controls.Add(this.D);
			this.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(200, 140);
			this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
			this.MinimumSize = new System.Drawing.Size(606, 370);
			this.Name = "Form1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
