/*
 * Drives the main form without a user under xUnit, seeding programs into a registry of the tests'
 * own and reading results back from controls, export files and the message window. The static
 * constructor points Mono's registry at a fresh temporary folder before any registry access. Each
 * test's constructor then empties SOFTWARE, recreates the installer path and moves into a new
 * working folder. The helpers Show, ClickTab and Scan assume that order: show the form and pump
 * its messages, pick a tab, then submit and pump until the progress bar hides. Parallel runs are
 * off because every test shares the registry, the current directory and Application.OpenForms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace showmysoft.Tests
{
    /// <summary>
    /// Drives the main form as a user does, on a registry folder and a working folder of the tests' own.
    /// </summary>
    public class UpdateCheckerTests : IDisposable
    {
        /// <summary>
        /// The three registry roots the tests seed programs into; Program writes entries under
        /// Installer one level deeper, in InstallProperties.
        /// </summary>
        const string Installer = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\UserData\S-1-5-18\Products\";
        const string Wow = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\";
        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

        static UpdateCheckerTests()
        {
            // Mono reads this before the first registry access only.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NewFolder());
            // As on Windows under a debugger, a control used off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
        }

        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets a fresh form; Dispose
        /// closes it along with any message window.
        /// </summary>
        readonly UpdateChecker form = new UpdateChecker();

        public UpdateCheckerTests()
        {
            // Passing false keeps this from throwing when SOFTWARE does not exist yet, as on the
            // first test; recreating the Installer path afterwards leaves it present even for
            // tests that add no program.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            Registry.LocalMachine.CreateSubKey(Installer).Close();
            // A fresh folder per test means ReadAllLines and PdfReader see only the files this
            // test exported.
            Directory.SetCurrentDirectory(NewFolder());
        }

        public void Dispose()
        {
            // Copied to a list first, since closing a form removes it from OpenForms while the
            // loop would still be walking it.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
            }
        }

        [Fact]
        public void ViewListsTheMergedProgramsWithTheirCount()
        {
            // Expected merge traced: Shared is in Installer at 3.0 and Wow at 2.0 and is kept once
            // at 3.0; Beta is in Wow at 2.5 and Uninstall at 9.9 and is kept at 2.5; the nameless
            // entry is dropped and Gamma stays with an empty version, giving 4 rows.
            Program(Installer, "Alpha", "1.0");
            Program(Installer, "Shared", "3.0");
            Program(Wow, "Shared", "2.0");
            Program(Wow, "Beta", "2.5");
            Program(Uninstall, "Beta", "9.9");
            Program(Uninstall, "Gamma", null);
            Program(Uninstall, null, "1.0");
            Show();

            Click("btnCheck");

            var rows = Find<DataGridView>("dvExtApplication").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).OrderBy(r => r);
            Assert.Equal(new[] { "Alpha=1.0", "Beta=2.5", "Gamma=", "Shared=3.0" }, rows);
            Assert.Equal("Number of programs found: 4", Find<Label>("lblcount").Text);
            Assert.True(Find<GroupBox>("bxsysteminfo").Visible);
        }

        [Fact]
        public void LocalCsvExportWritesOneRowAProgram()
        {
            Program(Installer, "Alpha", "1.0");
            Program(Uninstall, "Gamma", null);
            Show();
            Click("btnCheck");

            Click("btnExport");

            // IDs count from 1, and Gamma's missing version leaves the last field empty.
            Assert.Equal(new[] { "ID,Name,Version", "1,Alpha,1.0", "2,Gamma," }, File.ReadAllLines("Installedexcel.csv"));
        }

        [Fact]
        public void LocalPdfExportHoldsTheSystemInformationAndThePrograms()
        {
            Program(Installer, "Alpha", "1.0");
            Program(Uninstall, "Gamma", null);
            Show();
            Click("btnCheck");

            Click("btnExportPdf");

            string page = PdfPage("Showmysoft.pdf");
            // Only checks that each label's text reaches the page, whatever values this machine
            // gives them.
            foreach (string label in new[] { "lblmanufacturar", "lblmodel", "lblserialnumber", "lblprocessor", "lblSystemType" })
            {
                Assert.Contains(Shown(Find<Label>(label).Text), page);
            }
            foreach (string text in new[] { "Alpha", "1.0", "Gamma" })
            {
                Assert.Contains(Shown(text), page);
            }
        }

        [Fact]
        public void TabHeadersRebindTheLocalListAndFillAbout()
        {
            Show();
            Program(Uninstall, "Late", "1.0");

            // Late was added after the form was shown, so it can only appear if selecting tab 0
            // rebinds the list; tab 3 fills the About labels.
            ClickTab(0);
            ClickTab(3);

            Assert.Equal("Late", Find<DataGridView>("dvExtApplication").Rows[0].Cells[0].Value);
            Assert.Equal("ShowMySoft", Find<Label>("lblproduct").Text);
            Assert.Equal("2.0", Find<Label>("lblversion").Text);
        }

        [Fact]
        public void WmiScanListsEachProductOncePerAddress()
        {
            Program(Installer, "Alpha", "1.0");
            Program(Installer, "NoVersion", null);

            // The spaces that a paste brings along are removed from the boxes by the scan.
            Scan(" 127.0.0.2", "127.0.0.3 ", wmi: true);

            // NoVersion is absent from the expected rows, so a product without a version yields no
            // row, and Alpha appears once per address.
            var rows = Find<DataGridView>("dvRemoteApplication").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "," + r.Cells[1].Value + "," + r.Cells[2].Value);
            Assert.Equal(new[] { "Alpha,1.0,127.0.0.2", "Alpha,1.0,127.0.0.3" }, rows);
            Assert.Contains("127.0.0.3 Success", Message());
            Assert.Equal("127.0.0.2", Find<MaskedTextBox>("txtStartIp").Text);
        }

        [Fact]
        public void FailedHostAddsNoRowsAndIsNamedInTheMessageWindow()
        {
            Program(Uninstall, "Alpha", "1.0");

            // Another loopback address than the machine's own goes to the remote registry.
            Scan("127.0.0.2", "", wmi: false);

            // The grid stays hidden when no host returned rows.
            Assert.False(Find<DataGridView>("dvRemoteApplication").Visible);
            Assert.Contains(Message().Split('\n'), line => line.StartsWith("127.0.0.2 ") && line.Contains("Visit Help Page"));
        }

        [Fact]
        public void NetworkExportsWriteTheRowsOfTheLastScan()
        {
            Program(Installer, "Alpha", "1.0");
            Scan("127.0.0.2", "", wmi: true);
            Assert.Contains("127.0.0.2 Success", Message());

            Click("btnremcsv");
            Click("btnrempdf");

            Assert.Equal(new[] { "Name,Version,IP Address", "Alpha,1.0,127.0.0.2" }, File.ReadAllLines("excel.csv"));
            string page = PdfPage("Available.pdf");
            Assert.Contains(Shown("Alpha"), page);
            Assert.Contains(Shown("127.0.0.2"), page);
        }

        [Fact]
        public void ClickInEmptyEndIpCopiesTheStartIp()
        {
            Show();
            ClickTab(1);
            Find<MaskedTextBox>("txtStartIp").Text = " 10.0.0.7";
            var end = Find<MaskedTextBox>("txtEndIp");

            // OnMouseClick is protected, so Raise calls it through reflection.
            Raise(end, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            Assert.Equal("10.0.0.7", end.Text);
        }

        static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// Writes a program under a new key of the source: Mono keeps a deleted key's values in its
        /// cache, so no test reuses another's key names.
        /// </summary>
        static void Program(string source, string name, string version)
        {
            // The N format gives 32 hex digits with no dashes, a key name no earlier test has
            // used.
            string key = source + Guid.NewGuid().ToString("N") + (source == Installer ? @"\InstallProperties" : "");
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                if (name != null) k.SetValue("DisplayName", name);
                if (version != null) k.SetValue("DisplayVersion", version);
            }
        }

        void Show()
        {
            form.Show();
            // Lets the messages queued by showing the form run before the test reads its controls.
            Application.DoEvents();
        }

        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        void ClickTab(int index)
        {
            var tabs = Find<TabControl>("tabControl1");
            tabs.SelectedIndex = index;
            // Setting SelectedIndex does not raise Click, so the test raises it to reach the
            // form's tab handlers.
            Raise(tabs, "OnClick", EventArgs.Empty);
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        void Scan(string start, string end, bool wmi)
        {
            Show();
            ClickTab(1);
            Find<RadioButton>(wmi ? "rbWmi" : "rbRegistry").PerformClick();
            Find<MaskedTextBox>("txtStartIp").Text = start;
            Find<MaskedTextBox>("txtEndIp").Text = end;
            if (wmi)
            {
                Find<MaskedTextBox>("txtUserName").Text = "administrator";
                Find<MaskedTextBox>("txtPassword").Text = "secret";
            }
            Click("btnSubmit");
            var clock = Stopwatch.StartNew();
            // The 30-second cap makes a hung scan fail the assertion below instead of stalling the
            // run.
            while (Find<ProgressBar>("progressBar1").Visible && clock.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
            }
            Assert.False(Find<ProgressBar>("progressBar1").Visible, "the scan did not end");
        }

        static string Message()
        {
            // Found by Name, the same way the form finds an open message window.
            var message = (Form)Application.OpenForms["frmMessage"];
            // A window that another thread made is never painted while that thread has ended.
            Assert.False(message.InvokeRequired, "the message window belongs to the scan's thread");
            return message.Controls.Find("txtMessage", true).Single().Text;
        }

        static string PdfPage(string file)
        {
            // Code page 1252 turns each byte into one character, so the page's text operators can
            // be searched as a string.
            return Encoding.GetEncoding(1252).GetString(new PdfReader(file).GetPageContent(1));
        }

        /// <summary>A text as a PDF page shows it.</summary>
        static string Shown(string text)
        {
            // Parentheses are escaped with a backslash as PDF literal strings require, and Tj is
            // the operator that shows the string.
            return "(" + text.Replace("(", @"\(").Replace(")", @"\)") + ")Tj";
        }
    }
}
