/*
 * Drives the generator form through reflection and checks the class files it writes from a fixed
 * SQL script. OnSta, Field, Handler and Find let tests reach private controls and handlers, and
 * interact with windows on an STA thread. Generate copies Script into a fresh temp folder, points
 * the form at it, applies a test's options and clicks Generate. Tests then read the files under
 * that folder. Test parallelization is disabled because the tests share process-wide state, such
 * as Application.OpenForms and the WINDIR environment variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelmeRen.Tests
{
    public class FormTests
    {
        // Runs body on an STA thread, as Program.Main's [STAThread] does.
        static void OnSta(Action body)
        {
            // Set by the worker thread and read only after Join, so the test thread sees the
            // exception the body threw.
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrowing on the calling thread makes xUnit report the failure, and the original
            // exception is kept as the inner exception. Without this, an exception on the worker
            // thread would not fail the test through xUnit.
            if (error != null) throw new Exception(error.Message, error);
        }

        static T Field<T>(Form form, string name)
        {
            // GetField returns null for an unknown name, so a wrong name surfaces here as a
            // NullReferenceException.
            return (T)typeof(TelmeRen).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Three tables cover the cases the tests check: identity and non-identity keys, varchar,
        /// nvarchar, bit, bigint, decimal and datetime columns, and a TEXTIMAGE_ON clause. Lines
        /// end in CRLF, but the asserted output uses LF.
        /// </summary>
        const string Script =
            "SET ANSI_NULLS ON\r\nGO\r\nSET QUOTED_IDENTIFIER ON\r\nGO\r\n" +
            "CREATE TABLE [dbo].[Users](\r\n\t[userId] [int] IDENTITY(1,1) NOT NULL,\r\n\t[userName] [varchar](50) NULL,\r\n" +
            "\t[isActive] [bit] NOT NULL,\r\n CONSTRAINT [PK_Users] PRIMARY KEY CLUSTERED \r\n(\r\n\t[userId] ASC\r\n) ON [PRIMARY]\r\n) ON [PRIMARY]\r\nGO\r\n" +
            "CREATE TABLE [dbo].[Orders](\r\n\t[orderId] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[customerName] [nvarchar](100) NULL,\r\n" +
            "\t[userId] [int] NOT NULL,\r\n\t[Total] [decimal](18, 2) NOT NULL,\r\n\t[placedAt] [datetime] NULL,\r\n CONSTRAINT [PK_Orders] PRIMARY KEY CLUSTERED \r\n(\r\n\t[orderId] ASC\r\n) ON [PRIMARY]\r\n) ON [PRIMARY]\r\nGO\r\n" +
            "CREATE TABLE [dbo].[Notes](\r\n\t[noteId] [int] NOT NULL,\r\n\t[body] [nvarchar](max) NULL\r\n) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]\r\nGO\r\n";

        static readonly string[] Checkboxes = { "statVarsGen", "propGen", "defConsGen", "paramConsGen", "commGen" };

        static void Handler(Form form, string name)
        {
            // Calls the private event handler directly, with a null sender and EventArgs.Empty, so
            // no click has to pass through a message loop.
            typeof(TelmeRen).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // Writes the script into a folder of its own, puts its path in the box and clicks Generate.
        static string Generate(TelmeRen form, Action<TelmeRen> options)
        {
            // A random subfolder keeps each test's output apart, so the files one test reads
            // cannot come from another.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "shop.sql"), Script);
            Field<TextBox>(form, "path").Text = Path.Combine(folder, "shop.sql");
            options(form);
            Handler(form, "generate_Click");
            return folder;
        }

        static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                // Depth-first search: a child that matches wins; otherwise its subtree is searched
                // before the next sibling. Null means there was no match anywhere.
                Control found = match(child) ? child : Find(child, match);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void StartOpensTheForm()
        {
            string title = null;
            OnSta(() =>
            {
                // The timer ticks inside the message loop that Main starts. It lets the test
                // inspect and close the form, which lets Main return.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    // Single() fails the test if Main opened anything other than exactly one form.
                    Form form = Application.OpenForms.Cast<Form>().Single();
                    title = form is TelmeRen ? form.Text : null;
                    form.Close();
                };
                timer.Start();
                typeof(TelmeRen).Assembly.GetType("TelmeRen.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            });
            Assert.Equal("SOLRIMEX Object Generator", title);
        }

        [Fact]
        public void BrowsePutsTheChosenPathInTheBoxAndEnablesGenerate()
        {
            string script = Path.GetTempFileName();
            OnSta(() =>
            {
                var form = new TelmeRen();
                form.Show();
                // Answers the next file dialog that opens while Browse is clicked.
                Action<Action<Form>> browse = answer =>
                {
                    // Started before the click because the dialog is modal. PerformClick blocks
                    // until the dialog closes, and the timer keeps ticking inside the dialog's own
                    // loop.
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        // Any visible open form other than the main one is taken to be the dialog.
                        // Until one appears, each tick just returns and polls again.
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                        if (dialog == null) return;
                        timer.Stop();
                        answer(dialog);
                    };
                    timer.Start();
                    Field<Button>(form, "Open").PerformClick();
                };
                // Cancelling must leave Generate disabled. This shows that only a confirmed choice
                // enables it.
                browse(dialog => ((Button)Find(dialog, c => c is Button && c.Text == "Cancel")).PerformClick());
                Assert.False(Field<Button>(form, "generate").Enabled);
                // Made visible beforehand, so the asserts below prove that a successful browse
                // hides them.
                Field<Button>(form, "view").Visible = true;
                Field<Label>(form, "label2").Visible = true;
                browse(dialog =>
                {
                    Control label = Find(dialog, c => c.Text == "File name:");
                    // The file-name box is located as the ComboBox that lines up vertically with
                    // the "File name:" label.
                    Find(dialog, c => c is ComboBox && c.Top == label.Top).Text = script;
                    ((Button)Find(dialog, c => c is Button && c.Text.Replace("&", "") == "Open")).PerformClick();
                });
                Assert.Equal(script, Field<TextBox>(form, "path").Text);
                Assert.False(Field<Button>(form, "view").Visible);
                Assert.False(Field<Label>(form, "label2").Visible);
                Assert.True(Field<Button>(form, "generate").Enabled);
                form.Close();
            });
            File.Delete(script);
        }

        [Fact]
        public void GenerateWritesEveryTableWithAllItsColumns()
        {
            var form = new TelmeRen();
            string folder = Generate(form, f =>
            {
                foreach (string box in Checkboxes)
                    Field<CheckBox>(f, box).Checked = true;
            });
            string users = File.ReadAllText(Path.Combine(folder, "Classes", "Users.cs"));
            string orders = File.ReadAllText(Path.Combine(folder, "Classes", "Orders.cs"));
            // The header is written with LF endings and names the tool twice, independent of the
            // author box, which is left untouched here.
            Assert.StartsWith("//This code was generated by TelmeRen\n//Author: TelmeRen\n", users);
            Assert.Contains("namespace SOLRIMEXObjects\n{\n    class Users\n", users);
            Assert.Contains("public static String USER_ID = \"Users.userId\";", users);
            // The type mapping checked: int stays int, varchar and nvarchar become String, bit
            // becomes Boolean. Below, bigint orderId also comes out as int, decimal as Decimal and
            // datetime as DateTime.
            Assert.Contains("private int userId;\n        private String userName;\n        private Boolean isActive;\n", users);
            // Default-constructor values by type: -1 for int, String.Empty for strings, false for
            // Boolean, and DateTime.MinValue below.
            Assert.Contains("public Users()\n        {\n            userId = -1;\n            userName = String.Empty;\n            isActive = false;\n", users);
            Assert.Contains("public Users(int userId, String userName, Boolean isActive)", users);
            Assert.Contains("public int UserId", users);
            Assert.Contains("public Orders(int orderId, String customerName, int userId, Decimal total, DateTime placedAt)", orders);
            Assert.Contains("placedAt = DateTime.MinValue;", orders);
            Assert.Contains("public String CustomerName", orders);
            // Column Total gives property Total but parameter and backing field total: the first
            // letter is lowered for the field and raised for the property.
            Assert.Contains("public Decimal Total\n        {\n            get\n            {\n                return total;", orders);
            // Notes has no IDENTITY and ends with TEXTIMAGE_ON, yet both its columns still appear.
            Assert.Contains("private int noteId;\n        private String body;\n",
                File.ReadAllText(Path.Combine(folder, "Classes", "Notes.cs")));
        }

        [Fact]
        public void GenerateLeavesOutWhatTheCheckboxesTurnOff()
        {
            string folder = Generate(new TelmeRen(), f =>
            {
                foreach (string box in Checkboxes)
                    Field<CheckBox>(f, box).Checked = false;
                Field<TextBox>(f, "outFolder").Text = "Entities";
            });
            string users = File.ReadAllText(Path.Combine(folder, "Entities", "Users.cs"));
            // With the comment box off, no header is written, so the file begins directly with its
            // using line.
            Assert.StartsWith("using System;", users);
            // Fields are written even with every box off. Only constants, constructors and
            // properties disappear.
            Assert.Contains("private int userId;", users);
            Assert.DoesNotContain("USER_ID", users);
            Assert.DoesNotContain("public Users(", users);
            Assert.DoesNotContain("public int UserId", users);
        }

        [Fact]
        public void EmptyAuthorAndOutputDirFallBackToUnknownAndClasses()
        {
            string folder = Generate(new TelmeRen(), f =>
            {
                // A whitespace-only author counts as empty, and an empty output folder name falls
                // back to Classes, as asserted below.
                Field<TextBox>(f, "author").Text = " ";
                Field<TextBox>(f, "outFolder").Text = "";
            });
            Assert.Contains("//Author: Unknown\n", File.ReadAllText(Path.Combine(folder, "Classes", "Orders.cs")));
        }

        [Fact]
        public void ViewStartsExplorerOnTheOutputFolder()
        {
            var form = new TelmeRen();
            string folder = Generate(form, f => { });
            string windir = Path.Combine(folder, "windir");
            string record = Path.Combine(windir, "argument");
            Directory.CreateDirectory(windir);
            File.WriteAllText(Path.Combine(windir, "explorer.exe"), "#!/bin/sh\necho \"$1\" > $0.tmp && mv $0.tmp " + record + "\n");
            Process.Start("chmod", "+x " + Path.Combine(windir, "explorer.exe")).WaitForExit();
            // Changes the environment for the whole process; disabling parallel tests keeps this
            // from reaching other tests.
            Environment.SetEnvironmentVariable("WINDIR", windir);
            Handler(form, "View_Click");
            // Polls for up to 100 × 100 ms, about ten seconds, because the started process runs on
            // its own.
            for (int wait = 0; wait < 100 && !File.Exists(record); wait++) Thread.Sleep(100);
            // The argument passed is the output folder followed by a directory separator.
            Assert.Equal(Path.Combine(folder, "Classes") + Path.DirectorySeparatorChar, File.ReadAllText(record).Trim());
        }
    }
}
