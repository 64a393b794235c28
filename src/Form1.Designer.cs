namespace DayZUninstaller
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(data);
            data = System.IntPtr.Zero;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.StartPanel = new System.Windows.Forms.Panel();
            this.ClosePanel = new System.Windows.Forms.Panel();
            this.MinPanel = new System.Windows.Forms.Panel();
            this.StartTextPanel = new System.Windows.Forms.Panel();
            this.InfoText = new System.Windows.Forms.Label();
            this.LogCheck = new System.Windows.Forms.CheckBox();
            this.UserCheck = new System.Windows.Forms.CheckBox();
            this.FWCheck = new System.Windows.Forms.CheckBox();
            this.NextBtn = new System.Windows.Forms.Label();
            this.BackBtn = new System.Windows.Forms.Label();
            this.ConfirmBtn = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Label();
            this.ConfirmPanel = new System.Windows.Forms.Panel();
            this.ConfirmText2 = new System.Windows.Forms.Label();
            this.ConfirmLabel3 = new System.Windows.Forms.Label();
            this.ConfirmLabel2 = new System.Windows.Forms.Label();
            this.ConfirmLabel1 = new System.Windows.Forms.Label();
            this.ConfirmText = new System.Windows.Forms.Label();
            this.FinishPanel = new System.Windows.Forms.Panel();
            this.DoneText = new System.Windows.Forms.Label();
            this.StartPanel.SuspendLayout();
            this.StartTextPanel.SuspendLayout();
            this.ConfirmPanel.SuspendLayout();
            this.FinishPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StartPanel
            // 
            this.StartPanel.BackColor = System.Drawing.Color.Transparent;
            this.StartPanel.Controls.Add(this.ClosePanel);
            this.StartPanel.Controls.Add(this.MinPanel);
            this.StartPanel.Controls.Add(this.StartTextPanel);
            this.StartPanel.Controls.Add(this.NextBtn);
            this.StartPanel.Controls.Add(this.BackBtn);
            this.StartPanel.Controls.Add(this.ConfirmBtn);
            this.StartPanel.Controls.Add(this.CloseBtn);
            this.StartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StartPanel.Location = new System.Drawing.Point(0, 0);
            this.StartPanel.Name = "StartPanel";
            this.StartPanel.Size = new System.Drawing.Size(450, 346);
            this.StartPanel.TabIndex = 0;
            this.StartPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // ClosePanel
            // 
            this.ClosePanel.Location = new System.Drawing.Point(387, 0);
            this.ClosePanel.Name = "ClosePanel";
            this.ClosePanel.Size = new System.Drawing.Size(63, 38);
            this.ClosePanel.TabIndex = 6;
            this.ClosePanel.Click += new System.EventHandler(this.exit);
            this.ClosePanel.MouseEnter += new System.EventHandler(this.mouse_enter);
            this.ClosePanel.MouseLeave += new System.EventHandler(this.mouse_leave);
            // 
            // MinPanel
            // 
            this.MinPanel.Location = new System.Drawing.Point(324, 0);
            this.MinPanel.Name = "MinPanel";
            this.MinPanel.Size = new System.Drawing.Size(63, 38);
            this.MinPanel.TabIndex = 5;
            this.MinPanel.Click += new System.EventHandler(this.minimise);
            this.MinPanel.MouseEnter += new System.EventHandler(this.mouse_enter);
            this.MinPanel.MouseLeave += new System.EventHandler(this.mouse_leave);
            // 
            // StartTextPanel
            // 
            this.StartTextPanel.BackColor = System.Drawing.Color.Black;
            this.StartTextPanel.Controls.Add(this.InfoText);
            this.StartTextPanel.Controls.Add(this.LogCheck);
            this.StartTextPanel.Controls.Add(this.UserCheck);
            this.StartTextPanel.Controls.Add(this.FWCheck);
            this.StartTextPanel.ForeColor = System.Drawing.Color.White;
            this.StartTextPanel.Location = new System.Drawing.Point(33, 139);
            this.StartTextPanel.Name = "StartTextPanel";
            this.StartTextPanel.Size = new System.Drawing.Size(386, 128);
            this.StartTextPanel.TabIndex = 4;
            this.StartTextPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // InfoText
            // 
            this.InfoText.AutoSize = true;
            this.InfoText.BackColor = System.Drawing.Color.Transparent;
            this.InfoText.Location = new System.Drawing.Point(9, 10);
            this.InfoText.Name = "InfoText";
            this.InfoText.Size = new System.Drawing.Size(35, 13);
            this.InfoText.TabIndex = 4;
            this.InfoText.Text = "label1";
            this.InfoText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // LogCheck
            // 
            this.LogCheck.AutoSize = true;
            this.LogCheck.BackColor = System.Drawing.Color.Transparent;
            this.LogCheck.Location = new System.Drawing.Point(12, 48);
            this.LogCheck.Name = "LogCheck";
            this.LogCheck.Size = new System.Drawing.Size(178, 17);
            this.LogCheck.TabIndex = 1;
            this.LogCheck.Text = "Log files - AppData/Local/DayZ";
            this.LogCheck.UseVisualStyleBackColor = false;
            this.LogCheck.CheckedChanged += new System.EventHandler(this.set_appdata);
            // 
            // UserCheck
            // 
            this.UserCheck.AutoSize = true;
            this.UserCheck.BackColor = System.Drawing.Color.Transparent;
            this.UserCheck.Location = new System.Drawing.Point(12, 71);
            this.UserCheck.Name = "UserCheck";
            this.UserCheck.Size = new System.Drawing.Size(173, 17);
            this.UserCheck.TabIndex = 2;
            this.UserCheck.Text = "User Data - Documents/DayZ/";
            this.UserCheck.UseVisualStyleBackColor = false;
            this.UserCheck.CheckedChanged += new System.EventHandler(this.set_userdata);
            // 
            // FWCheck
            // 
            this.FWCheck.AutoSize = true;
            this.FWCheck.BackColor = System.Drawing.Color.Transparent;
            this.FWCheck.Location = new System.Drawing.Point(12, 94);
            this.FWCheck.Name = "FWCheck";
            this.FWCheck.Size = new System.Drawing.Size(86, 17);
            this.FWCheck.TabIndex = 3;
            this.FWCheck.Text = "Firewall rules";
            this.FWCheck.UseVisualStyleBackColor = false;
            this.FWCheck.CheckedChanged += new System.EventHandler(this.set_firewall);
            // 
            // NextBtn
            // 
            this.NextBtn.AutoSize = true;
            this.NextBtn.BackColor = System.Drawing.Color.Transparent;
            this.NextBtn.ForeColor = System.Drawing.Color.White;
            this.NextBtn.Location = new System.Drawing.Point(343, 294);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(36, 13);
            this.NextBtn.TabIndex = 0;
            this.NextBtn.Text = "NEXT";
            this.NextBtn.Click += new System.EventHandler(this.next_btn_click);
            this.NextBtn.MouseEnter += new System.EventHandler(this.mouse_enter);
            this.NextBtn.MouseLeave += new System.EventHandler(this.mouse_leave);
            // 
            // BackBtn
            // 
            this.BackBtn.AutoSize = true;
            this.BackBtn.BackColor = System.Drawing.Color.Transparent;
            this.BackBtn.Enabled = false;
            this.BackBtn.ForeColor = System.Drawing.Color.White;
            this.BackBtn.Location = new System.Drawing.Point(26, 292);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(35, 13);
            this.BackBtn.TabIndex = 7;
            this.BackBtn.Text = "BACK";
            this.BackBtn.Visible = false;
            this.BackBtn.Click += new System.EventHandler(this.back_btn_click);
            this.BackBtn.MouseEnter += new System.EventHandler(this.mouse_enter);
            this.BackBtn.MouseLeave += new System.EventHandler(this.mouse_leave);
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.AutoSize = true;
            this.ConfirmBtn.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmBtn.Enabled = false;
            this.ConfirmBtn.ForeColor = System.Drawing.Color.White;
            this.ConfirmBtn.Location = new System.Drawing.Point(360, 294);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(28, 13);
            this.ConfirmBtn.TabIndex = 8;
            this.ConfirmBtn.Text = "YES";
            this.ConfirmBtn.Visible = false;
            this.ConfirmBtn.Click += new System.EventHandler(this.yes_btn_click);
            this.ConfirmBtn.MouseEnter += new System.EventHandler(this.mouse_enter);
            this.ConfirmBtn.MouseLeave += new System.EventHandler(this.mouse_leave);
            // 
            // CloseBtn
            // 
            this.CloseBtn.AutoSize = true;
            this.CloseBtn.BackColor = System.Drawing.Color.Transparent;
            this.CloseBtn.Enabled = false;
            this.CloseBtn.ForeColor = System.Drawing.Color.White;
            this.CloseBtn.Location = new System.Drawing.Point(184, 294);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(42, 13);
            this.CloseBtn.TabIndex = 9;
            this.CloseBtn.Text = "CLOSE";
            this.CloseBtn.Visible = false;
            this.CloseBtn.Click += new System.EventHandler(this.exit);
            this.CloseBtn.MouseEnter += new System.EventHandler(this.mouse_enter);
            this.CloseBtn.MouseLeave += new System.EventHandler(this.mouse_leave);
            // 
            // ConfirmPanel
            // 
            this.ConfirmPanel.BackColor = System.Drawing.Color.Black;
            this.ConfirmPanel.Controls.Add(this.ConfirmText2);
            this.ConfirmPanel.Controls.Add(this.ConfirmLabel3);
            this.ConfirmPanel.Controls.Add(this.ConfirmLabel2);
            this.ConfirmPanel.Controls.Add(this.ConfirmLabel1);
            this.ConfirmPanel.Controls.Add(this.ConfirmText);
            this.ConfirmPanel.Enabled = false;
            this.ConfirmPanel.ForeColor = System.Drawing.Color.White;
            this.ConfirmPanel.Location = new System.Drawing.Point(33, 139);
            this.ConfirmPanel.Name = "ConfirmPanel";
            this.ConfirmPanel.Size = new System.Drawing.Size(386, 128);
            this.ConfirmPanel.TabIndex = 5;
            this.ConfirmPanel.Visible = false;
            this.ConfirmPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // ConfirmText2
            // 
            this.ConfirmText2.AutoSize = true;
            this.ConfirmText2.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmText2.Location = new System.Drawing.Point(84, 98);
            this.ConfirmText2.Name = "ConfirmText2";
            this.ConfirmText2.Size = new System.Drawing.Size(172, 13);
            this.ConfirmText2.TabIndex = 8;
            this.ConfirmText2.Text = "Are you sure you want to proceed?";
            this.ConfirmText2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // ConfirmLabel3
            // 
            this.ConfirmLabel3.AutoSize = true;
            this.ConfirmLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmLabel3.Location = new System.Drawing.Point(9, 68);
            this.ConfirmLabel3.Name = "ConfirmLabel3";
            this.ConfirmLabel3.Size = new System.Drawing.Size(0, 13);
            this.ConfirmLabel3.TabIndex = 7;
            this.ConfirmLabel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // ConfirmLabel2
            // 
            this.ConfirmLabel2.AutoSize = true;
            this.ConfirmLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmLabel2.Location = new System.Drawing.Point(9, 50);
            this.ConfirmLabel2.Name = "ConfirmLabel2";
            this.ConfirmLabel2.Size = new System.Drawing.Size(0, 13);
            this.ConfirmLabel2.TabIndex = 6;
            this.ConfirmLabel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // ConfirmLabel1
            // 
            this.ConfirmLabel1.AutoSize = true;
            this.ConfirmLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmLabel1.Location = new System.Drawing.Point(9, 32);
            this.ConfirmLabel1.Name = "ConfirmLabel1";
            this.ConfirmLabel1.Size = new System.Drawing.Size(0, 13);
            this.ConfirmLabel1.TabIndex = 5;
            this.ConfirmLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // ConfirmText
            // 
            this.ConfirmText.AutoSize = true;
            this.ConfirmText.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmText.Location = new System.Drawing.Point(9, 10);
            this.ConfirmText.Name = "ConfirmText";
            this.ConfirmText.Size = new System.Drawing.Size(0, 13);
            this.ConfirmText.TabIndex = 4;
            this.ConfirmText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // FinishPanel
            // 
            this.FinishPanel.BackColor = System.Drawing.Color.Transparent;
            this.FinishPanel.Controls.Add(this.DoneText);
            this.FinishPanel.Enabled = false;
            this.FinishPanel.ForeColor = System.Drawing.Color.White;
            this.FinishPanel.Location = new System.Drawing.Point(33, 139);
            this.FinishPanel.Name = "FinishPanel";
            this.FinishPanel.Size = new System.Drawing.Size(386, 128);
            this.FinishPanel.TabIndex = 9;
            this.FinishPanel.Visible = false;
            this.FinishPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // DoneText
            // 
            this.DoneText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DoneText.AutoSize = true;
            this.DoneText.BackColor = System.Drawing.Color.Transparent;
            this.DoneText.Location = new System.Drawing.Point(177, 55);
            this.DoneText.Name = "DoneText";
            this.DoneText.Size = new System.Drawing.Size(38, 13);
            this.DoneText.TabIndex = 8;
            this.DoneText.Text = "DONE";
            this.DoneText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 346);
            this.Controls.Add(this.FinishPanel);
            this.Controls.Add(this.ConfirmPanel);
            this.Controls.Add(this.StartPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_window);
            this.StartPanel.ResumeLayout(false);
            this.StartPanel.PerformLayout();
            this.StartTextPanel.ResumeLayout(false);
            this.StartTextPanel.PerformLayout();
            this.ConfirmPanel.ResumeLayout(false);
            this.ConfirmPanel.PerformLayout();
            this.FinishPanel.ResumeLayout(false);
            this.FinishPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel StartPanel;
        private System.Windows.Forms.Label NextBtn;
        private System.Windows.Forms.CheckBox FWCheck;
        private System.Windows.Forms.CheckBox UserCheck;
        private System.Windows.Forms.CheckBox LogCheck;
        private System.Windows.Forms.Panel StartTextPanel;
        private System.Windows.Forms.Label InfoText;
        private System.Windows.Forms.Panel ClosePanel;
        private System.Windows.Forms.Panel MinPanel;
        private System.Windows.Forms.Panel ConfirmPanel;
        private System.Windows.Forms.Label ConfirmText;
        private System.Windows.Forms.Label ConfirmLabel3;
        private System.Windows.Forms.Label ConfirmLabel2;
        private System.Windows.Forms.Label ConfirmLabel1;
        private System.Windows.Forms.Label ConfirmText2;
        private System.Windows.Forms.Label BackBtn;
        private System.Windows.Forms.Label ConfirmBtn;
        private System.Windows.Forms.Panel FinishPanel;
        private System.Windows.Forms.Label DoneText;
        private System.Windows.Forms.Label CloseBtn;
    }
}
