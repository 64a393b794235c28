/*
 * Runs a borderless three-step wizard that removes a game's leftover data. The start panel's three
 * checkboxes drive the appdata, userdata and firewall flags through their CheckedChanged handlers.
 * Next reads those flags to fill the confirmation labels. Yes reads the same flags to delete
 * folders under LocalApplicationData and Personal, and to remove matching firewall rules, then
 * shows the finish panel with a Close label. Back clears the checkboxes and returns to the start
 * step. Form1_Load must call load_font before any alloc_font call, because every control font is
 * built from the family that load_font sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DayZUninstaller
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Mirrors the three checkboxes and starts false. Only the set_* handlers write these
        /// flags. next_btn_click and yes_btn_click branch on the same eight combinations, so a
        /// change to one branch table must be matched in the other.
        /// </summary>
        bool appdata, userdata, firewall;

        /// <summary>
        /// Taken from the private collection in load_font and null until then. alloc_font builds
        /// every custom font from this family.
        /// </summary>
        FontFamily ff;
        /// <summary>
        /// alloc_font takes its size from its own argument and ignores this parameter, so this 15pt
        /// instance only carries the family.
        /// </summary>
        Font font;
        // Kept for the life of the form: where no GDI holds the font (Mono), the fonts made from
        // it draw through it and break once it is finalized.
        System.Drawing.Text.PrivateFontCollection collection;
        // The font bytes that collection reads from; Dispose frees them.
        IntPtr data;

        /// <summary>
        /// Posting WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the click as one on a title
        /// bar, so the borderless form can be dragged from any wired surface.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Registers the font bytes with GDI for this process only. The count of fonts added is
        /// written back through pcFonts.
        /// </summary>
        [DllImportAttribute("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// InitializeComponent must run first, because it creates every control the later handlers
        /// touch.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.dayz;
        }

        /// <summary>
        /// Copies the embedded bytes into unmanaged memory, because both the GDI call and
        /// AddMemoryFont take a pointer. That block must outlive every font made from it, which is
        /// why Dispose frees it rather than this method.
        /// </summary>
        private void load_font()
        {
            byte[] fontdata = Properties.Resources.MetronBook;
            int fontLen = fontdata.Length;
            data = Marshal.AllocCoTaskMem(fontLen);
            Marshal.Copy(fontdata, 0, data, fontLen);
            uint cFonts = 0;

            // The GDI registration lets GDI-based text drawing find the family, since Program
            // turns compatible text rendering off. The returned handle is not kept.
            AddFontMemResourceEx(data, (uint)fontdata.Length, IntPtr.Zero, ref cFonts);

            collection = new System.Drawing.Text.PrivateFontCollection();
            collection.AddMemoryFont(data, fontLen);
            // Assumes the resource yields at least one family. An empty collection would throw
            // here.
            ff = collection.Families[0];

            font = new System.Drawing.Font(ff, 15f, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// Creates a new Font on each call from ff and the given size, in the regular style.
        /// </summary>
        private void alloc_font(Font f, Control c, float size)
        {
            c.Font = new Font(ff, size, FontStyle.Regular);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Image background = Properties.Resources.DayZCleanup_background;
            Image close = Properties.Resources.close;
            Image minimise = Properties.Resources.minimize;

            // Raises the close and minimise hit areas above the other StartPanel children so they
            // receive clicks and hover.
            ClosePanel.BringToFront();
            MinPanel.BringToFront();

            load_font();

            // Walks the form's top-level panels. A panel's Font is inherited by children that have
            // no Font of their own, so setting the panel to 9.5 sizes its labels and the nested
            // start text panel.
            foreach (Panel p in Controls.OfType<Panel>())
            {
                foreach (Label l in p.Controls.OfType<Label>())
                {
                    alloc_font(font, p, 9.5f);
                }

                foreach (CheckBox c in p.Controls.OfType<CheckBox>())
                {
                    alloc_font(font, c, 10f);
                }
            }

            this.BackgroundImage = background;
            MinPanel.BackgroundImage = minimise;
            ClosePanel.BackgroundImage = close;

            // These four labels sit directly on StartPanel. Setting them after the loop overrides
            // the inherited 9.5 with 20.
            alloc_font(font, NextBtn, 20);
            alloc_font(font, BackBtn, 20);
            alloc_font(font, ConfirmBtn, 20);
            alloc_font(font, CloseBtn, 20);

            // An alpha of 170 out of 255 gives translucent black, so the background image shows
            // through the text panels.
            StartTextPanel.BackColor = Color.FromArgb(170, 0, 0, 0);
            ConfirmPanel.BackColor = Color.FromArgb(170, 0, 0, 0);
            FinishPanel.BackColor = Color.FromArgb(170, 0, 0, 0);

            InfoText.Text = "Select folders / settings you wish to remove from your PC.\nIf you do not want to remove anything, press Next.";
        }

        /// <summary>
        /// ReleaseCapture drops the mouse capture the control took on mouse down, so the system
        /// move loop started by the posted message can track the drag.
        /// </summary>
        private void move_window(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Each as-cast is null unless the sender has that type, so only the matching comparison
        /// can succeed. A Panel gets a translucent dark fill and a Label turns red; any other
        /// sender is ignored.
        /// </summary>
        private void mouse_enter(object sender, EventArgs e)
        {
            Panel p = sender as Panel;
            Label l = sender as Label;

            if (sender == p)
            {
                p.BackColor = Color.FromArgb(170, 0, 0, 0);
            }
            else if (sender == l)
            {
                l.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Undoes mouse_enter: panels go back to fully transparent (alpha 0) and labels back to
        /// white.
        /// </summary>
        private void mouse_leave(object sender, EventArgs e)
        {
            Panel p = sender as Panel;
            Label l = sender as Label;

            if (sender == p)
            {
                p.BackColor = Color.FromArgb(0, 0, 0, 0);
            }
            else if (sender == l)
            {
                l.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Gives the same result as assigning LogCheck.Checked to the flag. The two handlers after
        /// it follow the same pattern for their own checkboxes.
        /// </summary>
        private void set_appdata(object sender, EventArgs e)
        {
            if (LogCheck.Checked)
            {
                appdata = true;
            }
            else
            {
                appdata = false;
            }
        }

        private void set_userdata(object sender, EventArgs e)
        {
            if (UserCheck.Checked)
            {
                userdata = true;
            }
            else
            {
                userdata = false;
            }
        }

        private void set_firewall(object sender, EventArgs e)
        {
            if (FWCheck.Checked)
            {
                firewall = true;
            }
            else
            {
                firewall = false;
            }
        }

        /// <summary>
        /// Replaces Next with Back and Yes, then lists the chosen items top-down without gaps. For
        /// example, appdata false, userdata true and firewall true put the Documents line in label
        /// 1, firewall rules in label 2, and leave label 3 blank. The final else is reached only
        /// when all three flags are false.
        /// </summary>
        private void next_btn_click(object sender, EventArgs e)
        {
            ConfirmPanel.Visible = true;
            ConfirmPanel.Enabled = true;
            BackBtn.Visible = true;
            BackBtn.Enabled = true;
            ConfirmBtn.Visible = true;
            ConfirmBtn.Enabled = true;
            NextBtn.Visible = false;
            NextBtn.Enabled = false;

            if (appdata == true && userdata == true && firewall == true)
            {
                ConfirmText.Text = "You are about to remove the following:";
                ConfirmLabel1.Text = "DayZ folder in AppDatta directory";
                ConfirmLabel2.Text = "DayZ folder in Documents directory";
                ConfirmLabel3.Text = "Firewall rules";
            }
            else if (appdata == true && userdata == true && firewall == false)
            {
                ConfirmText.Text = "You are about to remove the following:";
                ConfirmLabel1.Text = "DayZ folder in AppDatta directory";
                ConfirmLabel2.Text = "DayZ folder in Documents directory";
                ConfirmLabel3.Text = "";
            }
            else if (appdata == true && userdata == false && firewall == true)
            {
                ConfirmText.Text = "You are about to remove the following:";
                ConfirmLabel1.Text = "DayZ folder in AppDatta directory";
                ConfirmLabel2.Text = "Firewall rules";
                ConfirmLabel3.Text = "";
            }
            else if (appdata == false && userdata == true && firewall == true)
            {
                ConfirmText.Text = "You are about to remove the following:";
                ConfirmLabel1.Text = "DayZ folder in Documents directory";
                ConfirmLabel2.Text = "Firewall rules";
                ConfirmLabel3.Text = "";
            }
            else if (appdata == true && userdata == false && firewall == false)
            {
                ConfirmText.Text = "You are about to remove the following:";
                ConfirmLabel1.Text = "DayZ folder in AppDatta directory";
                ConfirmLabel2.Text = "";
                ConfirmLabel3.Text = "";
            }
            else if (appdata == false && userdata == true && firewall == false)
            {
                ConfirmText.Text = "You are about to remove the following:";
                ConfirmLabel1.Text = "DayZ folder in Documents directory";
                ConfirmLabel2.Text = "";
                ConfirmLabel3.Text = "";
            }
            else if (appdata == false && userdata == false && firewall == true)
            {
                ConfirmText.Text = "You are about to remove the following:";
                ConfirmLabel1.Text = "Firewall rules";
                ConfirmLabel2.Text = "";
                ConfirmLabel3.Text = "";
            }
            else
            {
                ConfirmText.Text = "You do not wish to remove anything";
                ConfirmLabel1.Text = "";
                ConfirmLabel2.Text = "";
                ConfirmLabel3.Text = "";
            }
        }

        /// <summary>
        /// Deletes bottom-up: files first, then each subfolder recursively, then the folder itself.
        /// This order is needed because Directory.Delete without the recursive flag fails on a
        /// non-empty folder. A missing folder only shows a message box. Any IO exception, such as
        /// one from a locked file, propagates out of the click handler.
        /// </summary>
        private void delete_data(string folder)
        {
            if (System.IO.Directory.Exists(folder) == true)
            {
                string[] files = System.IO.Directory.GetFiles(folder);
                string[] folders = System.IO.Directory.GetDirectories(folder);
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                }
                foreach (string f in folders)
                {
                    delete_data(f);
                }
                System.Threading.Thread.Sleep(1);
                System.IO.Directory.Delete(folder);
            }
            else
            {
                MessageBox.Show(folder + " was not found.");
            }
        }

        /// <summary>
        /// Gets the firewall policy through the COM ProgID and removes each rule by name when the
        /// name contains "DayZ" or "dayz". IndexOf is case-sensitive, so a name such as "DAYZ"
        /// matches neither test and is kept.
        /// </summary>
        private void delete_firewall()
        {
            NetFwTypeLib.INetFwPolicy2 fire_policy = (NetFwTypeLib.INetFwPolicy2)Activator.CreateInstance(
                    Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

            foreach (NetFwTypeLib.INetFwRule rule in fire_policy.Rules)
            {
                if (rule.Name.IndexOf("DayZ") != -1)
                {
                    NetFwTypeLib.INetFwPolicy2 Fire = (NetFwTypeLib.INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
                    Fire.Rules.Remove(rule.Name);
                }
                else if (rule.Name.IndexOf("dayz") != -1)
                {
                    NetFwTypeLib.INetFwPolicy2 Fire = (NetFwTypeLib.INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
                    Fire.Rules.Remove(rule.Name);
                }
            }
        }

        /// <summary>
        /// Unchecking the boxes raises their CheckedChanged handlers, which reset all three flags
        /// to false. The wizard therefore returns to its initial state.
        /// </summary>
        private void back_btn_click(object sender, EventArgs e)
        {
            ConfirmPanel.Visible = false;
            ConfirmPanel.Enabled = false;
            BackBtn.Visible = false;
            BackBtn.Enabled = false;
            LogCheck.Checked = false;
            UserCheck.Checked = false;
            FWCheck.Checked = false;
            ConfirmBtn.Visible = false;
            ConfirmBtn.Enabled = false;
            NextBtn.Visible = true;
            NextBtn.Enabled = true;
            ConfirmLabel1.Text = "";
            ConfirmLabel2.Text = "";
            ConfirmLabel3.Text = "";
            ConfirmText.Text = "";
        }

        /// <summary>
        /// Builds each target by plain concatenation. For example, a local app-data path ending in
        /// AppData\Local becomes AppData\Local\DayZ\. With all flags false, no branch matches and
        /// nothing is deleted, but the finish step is still shown.
        /// </summary>
        private void yes_btn_click(object sender, EventArgs e)
        {
            string app = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string user = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            string app_folder = @"\DayZ\";
            string user_folder = @"\DayZ\";

            string app_path = app + app_folder;
            string user_path = user + user_folder;

            if (appdata == true && userdata == true && firewall == true)
            {
                delete_data(app_path);
                delete_data(user_path);
                delete_firewall();
            }
            else if (appdata == true && userdata == true && firewall == false)
            {
                delete_data(app_path);
                delete_data(user_path);
            }
            else if (appdata == true && userdata == false && firewall == true)
            {
                delete_data(app_path);
                delete_firewall();
            }
            else if (appdata == false && userdata == true && firewall == true)
            {
                delete_data(user_path);
                delete_firewall();
            }
            else if (appdata == true && userdata == false && firewall == false)
            {
                delete_data(app_path);
            }
            else if (appdata == false && userdata == true && firewall == false)
            {
                delete_data(user_path);
            }
            else if (appdata == false && userdata == false && firewall == true)
            {
                delete_firewall();
            }

            // Hides every step control, so the form ends with only the finish panel and the Close
            // label active, whatever state it was in before.
            ConfirmPanel.Visible = false;
            ConfirmPanel.Enabled = false;
            NextBtn.Visible = false;
            NextBtn.Enabled = false;
            BackBtn.Visible = false;
            BackBtn.Enabled = false;
            ConfirmBtn.Visible = false;
            ConfirmBtn.Enabled = false;
            ConfirmPanel.Visible = false;
            ConfirmPanel.Enabled = false;
            FinishPanel.Visible = false;
            FinishPanel.Enabled = false;
            StartTextPanel.Visible = false;
            StartTextPanel.Enabled = false;

            FinishPanel.Visible = true;
            FinishPanel.Enabled = true;
            CloseBtn.Visible = true;
            CloseBtn.Enabled = true;
        }
        private void minimise(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Ends the message loop, which closes the form. Dispose then frees the font memory.
        /// </summary>
        private void exit(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
