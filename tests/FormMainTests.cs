using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace WebConfigEditor.Tests
{
    // Drives FormMain as Program starts it: its menu, its list and its keys; a timer answers each modal dialog in turn.
    public class FormMainTests : IDisposable
    {
        readonly String strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly String strFile;
        readonly Queue<Action<Form>> queAnswers = new Queue<Action<Form>>();
        readonly List<String> lstShown = new List<String>();
        readonly Timer timer = new Timer { Interval = 50 };
        Form dlgLast;
        FormMain form;

        public FormMainTests()
        {
            Directory.CreateDirectory(strDir);
            strFile = Path.Combine(strDir, "sample.gxkconfig");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.gxkconfig"), strFile);
            timer.Tick += (s, e) => fnAnswer();
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            form.Dispose();
            Directory.Delete(strDir, true);
        }

        // the caption of each dialog shown is kept; a dialog no step waits for is cancelled
        void fnAnswer()
        {
            Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);

            if (dlg == null || dlg == dlgLast)
            {
                return;
            }

            dlgLast = dlg;
            lstShown.Add(dlg.Text);

            try
            {
                queAnswers.Dequeue()(dlg);
            }
            catch (Exception ex)
            {
                lstShown.Add("failed: " + ex.Message);
                dlg.DialogResult = DialogResult.Cancel;
            }
        }

        void Then(Action<Form> step) => queAnswers.Enqueue(step);

        static T Get<T>(Form dlg, String strName) where T : Control => (T)dlg.Controls.Find(strName, true)[0];

        static void OK(Form dlg) => Get<Button>(dlg, "buttonOK").PerformClick();

        static Action<Form> Reply(DialogResult result) => dlg => dlg.DialogResult = result;

        // types the name into the file dialog, as a user does, and accepts it
        static Action<Form> FileName(String strPath) => dlg =>
        {
            fnAll(dlg).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strPath;
            ((IButtonControl)dlg.AcceptButton).PerformClick();
        };

        static IEnumerable<Control> fnAll(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(fnAll(x)));

        void Start(String strUserType)
        {
            Then(dlg => { Get<RadioButton>(dlg, strUserType).Checked = true; OK(dlg); });
            form = new FormMain();
            form.Show();
        }

        void Menu(String strText) => form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == strText).PerformClick();

        ToolStripItem MenuItem(String strText) => form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == strText);

        void Open(String strPath)
        {
            Then(FileName(strPath));
            Menu("&Open GXK Config File");
        }

        ListView List => (ListView)form.Controls["listViewKeyValue"];

        String[] Row(int nRow) => List.Items[nRow].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();

        int RowOf(String strAttribute) => List.Items.Cast<ListViewItem>().First(i => i.Text == strAttribute).Index;

        // raises the list's own event, as a mouse or key does
        void Raise(String strMethod, EventArgs e) => typeof(ListView).GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(List, new object[] { e });

        void DoubleClick(int nRow)
        {
            List.Items[nRow].Selected = true;
            Raise("OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        void Save(String strComment)
        {
            Then(dlg => { Get<TextBox>(dlg, "textBoxDescription").Text = strComment; OK(dlg); });
            Menu("&Save");
        }

        String ChangeDetails()
        {
            String strDetails = null;
            Then(dlg => { strDetails = Get<TextBox>(dlg, "textBoxChangeDetails").Text; OK(dlg); });
            Menu("Show change details");
            return strDetails;
        }

        XmlDocument Saved()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ConfigReader.ConfigReader.DecryptTextForConfigFile(File.ReadAllText(strFile), "CONFIG_FILE_KEY_PLACEHOLDER"));
            return doc;
        }

        static String Value(XmlDocument doc, String strPath) => ConfigReader.ConfigReader.DecryptText(doc.SelectSingleNode("/configurations/" + strPath).InnerText, "");

        [Fact]
        public void OpenListsEntriesDecryptedAndMasked()
        {
            Start("radioButtonAdmin");
            Open(strFile);

            Assert.Equal(new[] { "Sign in", "Browse GXK Config Files" }, lstShown);
            Assert.Equal("ADMIN", form.MainMenuStrip.Parent.Controls.OfType<StatusStrip>().Single().Items[0].Text);
            Assert.Equal(8, List.Items.Count);
            Assert.Equal(new[] { "NotifyAddress", "orders@example.com", "", "orders", "True", "True" }, Row(3));
            Assert.Equal("************************", Row(2)[1]);
            Assert.Equal("Server=db01;Database=Orders;Uid=orders_app;Pwd=***************", Row(6)[1]);
            Assert.Equal("Server=db02;Database=Reports;Trusted_Connection=True", Row(7)[1]);
        }

        [Fact]
        public void OpenGivesMessageForForeignFile()
        {
            String strPlain = Path.Combine(strDir, "plain.gxkconfig");
            File.WriteAllText(strPlain, "<configurations><common><A>1</A></common></configurations>");
            Start("radioButtonAdmin");

            Then(FileName(strPlain));
            Then(Reply(DialogResult.OK));
            Menu("&Open GXK Config File");

            Assert.Equal(new[] { "Sign in", "Browse GXK Config Files", "Web Config Editor" }, lstShown);
            Assert.Empty(List.Items);
            Assert.False(MenuItem("&Save").Enabled);
        }

        [Fact]
        public void SignInAsUserHidesAdminPartsAndCancelEnds()
        {
            Start("radioButtonUser");
            Open(strFile);

            Assert.Equal(7, List.Items.Count);
            Assert.DoesNotContain(List.Items.Cast<ListViewItem>(), i => i.Text == "BatchSize");
            Assert.Equal(0, List.Columns[4].Width);
            Assert.All(new[] { "Insert", "Insert Database Entry", "Delete", "Import from...", "Clear All Comments" }, s => Assert.False(MenuItem(s).Available));

            form.Dispose();
            Then(dlg => Get<Button>(dlg, "buttonCancel").PerformClick());
            form = new FormMain();
            form.Show();
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void EditValueShowsModifiedHoverAndSaves()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            Then(dlg =>
            {
                Assert.Equal('*', Get<TextBox>(dlg, "textBoxValue").PasswordChar);
                Get<TextBox>(dlg, "textBoxValue").Text = "New#Secret";
                OK(dlg);
            });
            DoubleClick(2);

            Assert.Equal(new[] { "SmtpPassword", "************************", "Modified", "common", "True", "False" }, Row(2));
            Raise("OnItemMouseHover", new ListViewItemMouseHoverEventArgs(List.Items[2]));
            Assert.Contains("Old Value:\r\nSmtp#Secret\r\n\r\nNew Value:\r\nNew#Secret", form.Controls["textBoxOldValue"].Text);

            Save("new smtp password");
            Assert.Equal("New#Secret", Saved().SelectSingleNode("/configurations/common/SmtpPassword").InnerText);
        }

        [Fact]
        public void EditConnectionStringShowsItMaskedAndSaves()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            Then(dlg =>
            {
                Assert.Equal("orders_app", Get<TextBox>(dlg, "textBoxUid").Text);
                Get<TextBox>(dlg, "textBoxServer").Text = "db09";
                Get<TextBox>(dlg, "textBoxPassword").Text = "Changed#1";
                OK(dlg);
            });
            DoubleClick(6);

            Assert.Equal(new[] { "OrdersDb", "Server=db09;Database=Orders;Uid=orders_app;Pwd=***************", "Modified" }, Row(6).Take(3));
            Save("moved orders database");
            Assert.Equal("Server=db09;Database=Orders;Uid=orders_app;Pwd=Changed#1", Value(Saved(), "database/OrdersDb"));
        }

        [Fact]
        public void InsertedRowIsEditableAndSaved()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            List.Items[4].Selected = true;
            Then(dlg =>
            {
                Assert.Equal("orders", Get<TextBox>(dlg, "textBoxSection").Text);
                Get<TextBox>(dlg, "textBoxAttribute").Text = "RetryCount";
                Get<TextBox>(dlg, "textBoxValue").Text = "3";
                OK(dlg);
            });
            Menu("Insert");

            Assert.Equal(new[] { "RetryCount", "3", "Inserted", "orders" }, Row(4).Take(4));
            Assert.Equal("BatchSize", Row(5)[0]);

            Then(dlg =>
            {
                Assert.Equal("RetryCount", Get<TextBox>(dlg, "textBoxAttribute").Text);
                Get<TextBox>(dlg, "textBoxValue").Text = "5";
                OK(dlg);
            });
            DoubleClick(4);
            Save("retries");

            Assert.Equal("5", Saved().SelectSingleNode("/configurations/orders/RetryCount").InnerText);
            Assert.Equal("50", Saved().SelectSingleNode("/configurations/orders/BatchSize").InnerText);
        }

        [Fact]
        public void InsertDatabaseEntryAddsEncryptedConnection()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            Then(dlg =>
            {
                Assert.False(Get<TextBox>(dlg, "textBoxName").ReadOnly);
                Get<TextBox>(dlg, "textBoxName").Text = "AuditDb";
                Get<TextBox>(dlg, "textBoxServer").Text = "db03";
                Get<TextBox>(dlg, "textBoxDatabase").Text = "Audit";
                Get<TextBox>(dlg, "textBoxUid").Text = "auditor";
                Get<TextBox>(dlg, "textBoxPassword").Text = "Aud#1";
                OK(dlg);
            });
            Menu("Insert Database Entry");

            Assert.Equal(new[] { "AuditDb", "Server=db03;Database=Audit;Uid=auditor;Pwd=***************", "Inserted", "database", "False", "True" }, Row(6));
            Save("audit database");
            Assert.Equal("Server=db03;Database=Audit;Uid=auditor;Pwd=Aud#1", Value(Saved(), "database/AuditDb"));
        }

        [Fact]
        public void InsertAndDeleteRefuseWithoutRowOrWithExistingName()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            Then(Reply(DialogResult.OK));
            Menu("Insert");
            Then(Reply(DialogResult.OK));
            Menu("Delete");

            List.Items[0].Selected = true;
            Then(dlg => { Get<TextBox>(dlg, "textBoxAttribute").Text = "SmtpServer"; OK(dlg); });
            Then(Reply(DialogResult.OK));
            Menu("Insert");
            Then(dlg => { Get<TextBox>(dlg, "textBoxName").Text = "ReportsDb"; OK(dlg); });
            Then(Reply(DialogResult.OK));
            Menu("Insert Database Entry");

            List.Items[7].Selected = true;
            Then(Reply(DialogResult.Cancel));
            Menu("Insert");

            Assert.Equal(new[] { "Sign in", "Browse GXK Config Files", "Insertion error", "Insertion error", "Insert", "", "Database Connection", "", "Database Connection" }, lstShown);
            Assert.Equal(8, List.Items.Count);
        }

        [Fact]
        public void DeleteKeyAsksThenRemovesEntry()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            List.Items[1].Selected = true;
            Then(Reply(DialogResult.No));
            Raise("OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(8, List.Items.Count);

            Then(Reply(DialogResult.Yes));
            Raise("OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "LogLevel", "SmtpPassword" }, new[] { Row(0)[0], Row(1)[0] });

            Save("no smtp server");
            Assert.Null(Saved().SelectSingleNode("/configurations/common/SmtpServer"));
            Assert.NotNull(Saved().SelectSingleNode("/configurations/common/SmtpPassword"));
        }

        [Fact]
        public void SortsAndFindMarksMatches()
        {
            Start("radioButtonAdmin");
            Open(strFile);

            Menu("Sort by Attribute Name");
            Assert.Equal(new[] { "BatchSize", "LogLevel", "NotifyAddress", "OrdersDb", "ReportsDb", "SmtpPassword", "SmtpServer", "Timeout" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
            Menu("Sort by Section");
            Assert.Equal(new[] { "common", "common", "common", "database", "database", "orders", "orders", "orders" }, List.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));

            Then(dlg => { Get<TextBox>(dlg, "textBoxSearch").Text = "ORDERS"; OK(dlg); });
            Menu("Find");
            Assert.Equal(new[] { "Sign in", "Browse GXK Config Files", "Find" }, lstShown);
            Color green = Color.FromArgb(77, Color.LightGreen);
            Assert.Equal(new[] { "OrdersDb" }, List.Items.Cast<ListViewItem>().Where(i => i.SubItems[0].BackColor == green).Select(i => i.Text));
            Assert.Equal(new[] { "OrdersDb", "NotifyAddress" }, List.Items.Cast<ListViewItem>().Where(i => i.SubItems[1].BackColor == green).Select(i => i.Text));
        }

        [Fact]
        public void SaveBacksUpAndWritesEncryptedFile()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            byte[] bOriginal = File.ReadAllBytes(strFile);
            Then(Reply(DialogResult.OK));
            Menu("&Save");
            Assert.Equal("", lstShown.Last());

            Then(dlg => { Get<TextBox>(dlg, "textBoxValue").Text = "ops@example.com"; OK(dlg); });
            DoubleClick(3);
            Then(Reply(DialogResult.Cancel));
            Menu("&Save");
            Assert.Equal(bOriginal, File.ReadAllBytes(strFile));

            Save("notify ops");
            Assert.Equal(bOriginal, File.ReadAllBytes(Directory.GetFiles(Path.Combine(strDir, "Backup"), "sample_*.gxkconfig").Single()));
            XmlDocument doc = Saved();
            Assert.DoesNotContain("ops@example.com", doc.OuterXml);
            Assert.Equal("ops@example.com", Value(doc, "orders/NotifyAddress"));
            Assert.Equal("False", doc.SelectSingleNode("/configurations/orders/BatchSize/@allowsupportediting").Value);
            Assert.Equal("True", doc.SelectSingleNode("/configurations/common/SmtpPassword/@passwordfield").Value);
            Assert.Equal("orders", doc.SelectSingleNode("/configurations/appsconfigured").InnerText);

            Open(strFile);
            Assert.Equal(8, List.Items.Count);
            Assert.Equal(new[] { "NotifyAddress", "ops@example.com", "", "orders", "True", "True" }, Row(RowOf("NotifyAddress")));
            Assert.Contains("ADMIN on [", ChangeDetails());
            Assert.Contains("UTC] commented: notify ops", ChangeDetails());
            Assert.DoesNotContain("Web Config Editor", lstShown);

            File.WriteAllText(strFile, ConfigReader.ConfigReader.EncryptTextForConfigFile("<configurations><common><A>1</A></common></configurations>", "CONFIG_FILE_KEY_PLACEHOLDER"));
            Open(strFile);
            Then(dlg => { Get<TextBox>(dlg, "textBoxValue").Text = "2"; OK(dlg); });
            DoubleClick(0);
            System.Threading.Thread.Sleep(1100);
            Save("file without apps");
            Assert.Equal("", Saved().SelectSingleNode("/configurations/appsconfigured").InnerText);
        }

        [Fact]
        public void UnsavedChangesAskBeforeOpenAndQuit()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            Then(dlg => { Get<TextBox>(dlg, "textBoxValue").Text = "Debug"; OK(dlg); });
            DoubleClick(0);

            Then(Reply(DialogResult.Cancel));
            Menu("&Open GXK Config File");
            Then(Reply(DialogResult.Yes));
            Then(Reply(DialogResult.Cancel));
            Menu("&Open GXK Config File");
            Then(Reply(DialogResult.No));
            Menu("&Quit");
            Assert.Equal("Modified", Row(0)[2]);
            Assert.True(form.Visible);

            Then(Reply(DialogResult.Yes));
            Menu("&Quit");
            Assert.Equal(new[] { "Save before closing?", "Save before closing?", "Change Description", "Warning you can loose your changes", "Warning you can loose your changes" }, lstShown.Skip(3));
            Assert.False(form.Visible);
        }

        [Fact]
        public void SavesKeepEarlierCommentsUntilCleared()
        {
            Start("radioButtonAdmin");
            Open(strFile);
            for (int n = 1; n <= 3; n++)
            {
                if (n == 3)
                {
                    Assert.Matches("(?s)commented: First version.*commented: comment 1.*commented: comment 2", ChangeDetails());
                    Menu("Clear All Comments");
                }
                else
                {
                    Then(dlg => { Get<TextBox>(dlg, "textBoxValue").Text = "Level" + n; OK(dlg); });
                    DoubleClick(0);
                }

                Save("comment " + n);
                System.Threading.Thread.Sleep(1100);
            }

            Open(strFile);
            String strDetails = ChangeDetails();
            Assert.DoesNotContain("comment 2", strDetails);
            Assert.Contains("commented: comment 3", strDetails);

            Then(Reply(DialogResult.Cancel));
            Menu("&Open GXK Config File");
            Then(Reply(DialogResult.OK));
            Menu("Clear All Comments");
            Assert.Equal("", lstShown.Last());
        }

        [Fact]
        public void ImportMergesAndAddsWebConfigValues()
        {
            String strWebConfig = Path.Combine(strDir, "web.config");
            File.WriteAllText(strWebConfig, "<configuration><appSettings><add key=\"Timeout\" value=\"60\"/><add key=\"NewFlag\" value=\"on\"/></appSettings>"
                + "<connectionStrings><add name=\"ArchiveDb\" connectionString=\"Server=db04;Database=Archive\"/></connectionStrings></configuration>");
            Start("radioButtonAdmin");
            Open(strFile);
            Then(FileName(strWebConfig));
            Then(dlg => { Get<ComboBox>(dlg, "comboBoxSection").SelectedItem = "orders"; OK(dlg); });
            Then(Reply(DialogResult.Yes));
            Then(Reply(DialogResult.Yes));
            Menu("Import from...");

            Assert.Equal(new[] { "Timeout", "60", "Merged" }, Row(5).Take(3));
            Assert.Equal(new[] { "NewFlag", "on", "Merged", "orders" }, Row(RowOf("NewFlag")).Take(4));
            Assert.Equal(new[] { "ArchiveDb", "Server=db04;Database=Archive", "Merged", "database" }, Row(RowOf("ArchiveDb")).Take(4));

            Save("imported");
            Assert.Equal("on", Saved().SelectSingleNode("/configurations/orders/NewFlag").InnerText);
            Assert.Equal("Server=db04;Database=Archive", Saved().SelectSingleNode("/configurations/database/ArchiveDb").InnerText);
        }
    }
}
