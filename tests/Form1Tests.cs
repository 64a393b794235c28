/*
 * Tests the uninstaller window by showing a real Form1 and reaching its private fields and
 * protected event methods through reflection, so clicks, hovers and presses happen without a user.
 * Get reads a named private field, and Raise calls a protected On… method of Control. Click and
 * Choose build on these two to tick boxes and press Next. The folder tests first build a small
 * tree with MakeFolder, then press the confirm button and check both the disk and which panels are
 * visible. xUnit makes a new instance for each test, so every test starts on a fresh form, which
 * Dispose closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DayZUninstaller.Tests
{
    /// <summary>
    /// Drives Form1 as the program shows it, raising the events that a click, a hover or a press
    /// raises. tests.runsettings points HOME and XDG_DATA_HOME at temporary folders, so the two
    /// folders that YES removes are never the user's.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        /// <summary>
        /// The trailing backslash is part of the text the missing-folder test expects (app_path + "
        /// was not found."), so changing it changes that assertion.
        /// </summary>
        readonly string app_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DayZ\";
        readonly string user_path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\DayZ\";

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// A misspelled field name makes GetField return null, and the test then fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Raise(Control c, string handler, EventArgs e)
        {
            // The method is looked up on Control, so only On… methods declared there can be
            // raised, such as OnClick, OnMouseEnter, OnMouseLeave and OnMouseDown. Invoking it
            // runs the handlers attached to that event, as real input would.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        void Click(string control)
        {
            Raise(Get<Control>(control), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Each Click toggles a box, so naming a box twice leaves it unticked. With no names, the
        /// form goes straight to the confirmation page with nothing chosen.
        /// </summary>
        void Choose(params string[] boxes)
        {
            foreach (string box in boxes)
            {
                Click(box);
            }
            Click("NextBtn");
        }

        /// <summary>
        /// A subfolder and two files make sure the later removal has to delete recursively, not
        /// just an empty folder.
        /// </summary>
        static void MakeFolder(string path)
        {
            Directory.CreateDirectory(Path.Combine(path, "sub"));
            File.WriteAllText(Path.Combine(path, "a.log"), "a");
            File.WriteAllText(Path.Combine(path, "sub", "b.cfg"), "b");
        }

        [Fact]
        public void Start_page_shows_its_text_in_the_resource_font()
        {
            string family = Get<System.Drawing.FontFamily>("ff").Name;

            Assert.StartsWith("Select folders / settings", Get<Label>("InfoText").Text);
            Assert.NotEqual(Control.DefaultFont.FontFamily.Name, family);
            foreach (string control in new[] { "InfoText", "LogCheck", "NextBtn" })
            {
                Assert.Equal(family, Get<Control>(control).Font.FontFamily.Name);
            }
        }

        [Fact]
        public void Next_lists_the_chosen_items_from_the_top()
        {
            // LogCheck is left out, so the two chosen items must fill labels 1 and 2 in order,
            // with no gap, and label 3 stays empty.
            Choose("UserCheck", "FWCheck");

            Assert.Equal("You are about to remove the following:", Get<Label>("ConfirmText").Text);
            Assert.Equal("DayZ folder in Documents directory", Get<Label>("ConfirmLabel1").Text);
            Assert.Equal("Firewall rules", Get<Label>("ConfirmLabel2").Text);
            Assert.Equal("", Get<Label>("ConfirmLabel3").Text);
            Assert.True(Get<Panel>("ConfirmPanel").Visible);
            Assert.False(Get<Label>("NextBtn").Visible);
        }

        [Fact]
        public void Next_with_nothing_chosen_says_so()
        {
            Choose();

            Assert.Equal("You do not wish to remove anything", Get<Label>("ConfirmText").Text);
            Assert.Equal("", Get<Label>("ConfirmLabel1").Text);
        }

        [Fact]
        public void Back_clears_the_choice()
        {
            Choose("LogCheck", "UserCheck", "FWCheck");
            Click("BackBtn");

            foreach (string box in new[] { "LogCheck", "UserCheck", "FWCheck" })
            {
                Assert.False(Get<CheckBox>(box).Checked);
            }
            foreach (string flag in new[] { "appdata", "userdata", "firewall" })
            {
                Assert.False(Get<bool>(flag));
            }
            foreach (string label in new[] { "ConfirmText", "ConfirmLabel1", "ConfirmLabel2", "ConfirmLabel3" })
            {
                Assert.Equal("", Get<Label>(label).Text);
            }
            Assert.False(Get<Panel>("ConfirmPanel").Visible);
            Assert.True(Get<Label>("NextBtn").Visible);
        }

        [Fact]
        public void Yes_removes_both_folders_and_shows_done()
        {
            MakeFolder(app_path);
            MakeFolder(user_path);

            Choose("LogCheck", "UserCheck");
            Click("ConfirmBtn");

            Assert.False(Directory.Exists(app_path));
            Assert.False(Directory.Exists(user_path));
            Assert.True(Get<Panel>("FinishPanel").Visible);
            Assert.True(Get<Label>("CloseBtn").Visible);
        }

        [Fact]
        public void Yes_reports_a_missing_folder_and_goes_on()
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread through the message loop. The modal box
            // keeps pumping that loop, so the tick can find and close the box. Without it, the
            // click below would block forever.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The message box is modal: read its text and close it.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            // Making sure the application-data folder is absent forces the "not found" branch. The
            // Documents folder is still created, to show that removal continues after the message.
            if (Directory.Exists(app_path))
            {
                Directory.Delete(app_path, true);
            }
            MakeFolder(user_path);

            Choose("LogCheck", "UserCheck");
            timer.Start();
            Click("ConfirmBtn");
            // This is reached only after the box has been closed and the click handler has
            // returned.
            timer.Dispose();

            Assert.Equal(app_path + " was not found.", message);
            Assert.False(Directory.Exists(user_path));
            Assert.True(Get<Panel>("FinishPanel").Visible);
        }

        [Fact]
        public void Window_controls_minimise_highlight_and_drag()
        {
            Label next = Get<Label>("NextBtn");

            Raise(next, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(System.Drawing.Color.Red, next.ForeColor);
            Raise(next, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(System.Drawing.Color.White, next.ForeColor);

            // A left press hands the drag to the window system; it must not end the program.
            Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));

            Click("MinPanel");
            // The window manager carries the request out; give it a moment.
            for (int i = 0; i < 40 && form.WindowState != FormWindowState.Minimized; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }
    }
}
