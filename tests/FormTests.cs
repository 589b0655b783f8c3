/*
 * Runs end-to-end tests of Form1 against a throwaway Favorites tree and a local HTTP listener. The
 * listener is started once per test run, and the Requests queue is shared by every test, so tests
 * that count requests empty the queue first. Each test builds a fresh shortcut tree, shows the
 * form, clicks its controls and pumps the message loop with Pump until a completion marker
 * appears. Modal dialogs are answered from a timer armed before the click that opens them. File
 * dialogs get their path preset, so their results can be read back from disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using リンク切れカッター;

// Drives the real Form1 against a listener on 127.0.0.1: /ok… and /slow… answer 200, /e500 500, /page an HTML page, the rest 404.
public class FormTests : IDisposable
{
    /// <summary>
    /// Paths of every request the listener received, in arrival order; tests use its count to prove
    /// each URL was fetched exactly once.
    /// </summary>
    static readonly System.Collections.Concurrent.ConcurrentQueue<string> Requests = new System.Collections.Concurrent.ConcurrentQueue<string>();
    static readonly string Url = StartServer();
    static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
    static readonly string Fav = Path.Combine(Home, "Favorites");
    /// <summary>
    /// Settings file that the form reads at start and writes back on close; the tests expect it to
    /// hold the title-cut length.
    /// </summary>
    static readonly string Settings = Path.Combine(Application.StartupPath, "data", "back.txt");
    /// <summary>
    /// Per-test scratch folder for saved lists and moved shortcuts, deleted in Dispose.
    /// </summary>
    readonly string Work = Path.Combine(Path.GetTempPath(), "lc-" + Guid.NewGuid().ToString("N"));
    Form1 form;

    public FormTests()
    {
        // The constructor deletes Fav recursively, so the profile folder must lie under the temp
        // folder before anything is touched.
        Assert.StartsWith(Path.GetTempPath().TrimEnd('/'), Home); // never touch a real Favorites folder
        // Lets work the form posts back to its own thread run on this thread's message queue,
        // which only Pump and the modal loops drain.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        if (Directory.Exists(Fav)) Directory.Delete(Fav, true);
        // Two root and two subfolder shortcuts: /ok and /ok/news answer 200, while /missing and
        // /gone answer 404. Broken.url and Tools\Gone.url are therefore the broken links that most
        // tests expect.
        Shortcut("Good.url", "/ok");
        Shortcut("Broken.url", "/missing");
        Shortcut("News/Site.url", "/ok/news");
        Shortcut("Tools/Gone.url", "/gone");
        Directory.CreateDirectory(Work);
    }

    public void Dispose()
    {
        // Some tests dispose the form themselves or let it close itself, and disposing twice is
        // skipped.
        if (!form.IsDisposed) form.Dispose();
        Directory.Delete(Work, true);
    }

    static string StartServer()
    {
        // Binding to port 0 makes the OS pick a free port; the probe is released at once so
        // HttpListener can claim that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var server = new HttpListener();
        server.Prefixes.Add("http://127.0.0.1:" + port + "/");
        server.Start();
        // The accept loop runs on a background thread, so it never keeps the test process alive.
        // Each request goes to the thread pool so that a 300 ms /slow reply does not hold up the
        // others.
        new Thread(() =>
        {
            while (true)
            {
                var c = server.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(c));
            }
        }) { IsBackground = true }.Start();
        return "http://127.0.0.1:" + port;
    }

    static void Answer(HttpListenerContext c)
    {
        string path = c.Request.Url.AbsolutePath;
        Requests.Enqueue(path);
        // The delay keeps a check running long enough for Stop_EndsARunningCheck to interrupt it.
        if (path.StartsWith("/slow")) Thread.Sleep(300);
        // Paths starting with /ok or /slow, and exactly /page, get 200; exactly /e500 gets 500;
        // anything else, such as /missing/2 or /gone, gets 404.
        c.Response.StatusCode = path.StartsWith("/ok") || path.StartsWith("/slow") || path == "/page" ? 200 : path == "/e500" ? 500 : 404;
        // Only /page has a body: one absolute link to a 200 page, one absolute link to a 404 page,
        // quoted with double and single quotes, and one relative link.
        byte[] body = Encoding.UTF8.GetBytes(path != "/page" ? "" :
            "<html><body>\n<p><a href=\"" + Url + "/ok/1\">one</a> and <a href='" + Url + "/missing/2'>two</a></p>\n<p><a href=\"/relative/link\">rel</a></p>\n</body></html>\n");
        // Closing the connection after each reply means every check opens its own connection, and
        // the server never waits on an idle keep-alive socket.
        c.Response.KeepAlive = false;
        c.Response.ContentLength64 = body.Length;
        c.Response.OutputStream.Write(body, 0, body.Length);
        c.Response.Close();
    }

    /// <summary>
    /// Writes an Internet Shortcut file under Fav and creates its subfolder. A target starting with
    /// http is used as is; any other target is a path on the local listener.
    /// </summary>
    static void Shortcut(string name, string target)
    {
        string file = Path.Combine(Fav, name);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, "[InternetShortcut]\r\nURL=" + (target.StartsWith("http") ? target : Url + target) + "\r\n");
    }

    /// <summary>
    /// Polls done, running DoEvents between 10 ms sleeps, until done holds or ms milliseconds pass.
    /// It then asserts done, so a hang fails the test with "timed out" instead of blocking it.
    /// </summary>
    static void Pump(Func<bool> done, int ms = 20000)
    {
        var end = DateTime.Now.AddMilliseconds(ms);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(done(), "timed out");
    }

    // Answers the next modal dialog from inside its modal loop: a message box by its result, a file or folder dialog by its own button.
    static System.Windows.Forms.Timer AnswerDialog(DialogResult result)
    {
        // A WinForms timer ticks on the UI thread, and it ticks inside a modal dialog's loop too,
        // which is how the dialog opened by the following click gets answered.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null) return;
            // Stopping on the first modal form found answers exactly one dialog; callers check the
            // returned timer's Enabled to know it has fired.
            timer.Stop();
            // A button is clicked only for OK, and only if it reads OK, Save or Open. Otherwise
            // setting DialogResult closes the dialog with that result.
            var button = dialog.Controls.OfType<Button>().FirstOrDefault(b => result == DialogResult.OK && new[] { "OK", "Save", "Open" }.Contains(b.Text));
            if (button != null) button.PerformClick();
            else dialog.DialogResult = result;
        };
        timer.Start();
        return timer;
    }

    void Start()
    {
        // Constructing and showing a new form runs its load code; Pump waits until the form is
        // actually visible.
        form = new Form1();
        form.Show();
        Pump(() => form.Visible);
    }

    // Shortcut list as on Windows: the folder joins Mono leaves (a leading or doubled backslash) folded away.
    static string[] Items(ListBox list) =>
        list.Items.Cast<object>().Select(x => x.ToString().TrimStart('\\').Replace("\\\\", "\\")).OrderBy(x => x).ToArray();

    void CheckFavorites()
    {
        // RadioButton1 lists every shortcut and Button1 starts the link check; the tests treat
        // Label18 reading "****" as the end of the run.
        form.RadioButton1.Checked = true;
        form.Button1.PerformClick();
        Pump(() => form.Label18.Text == "****");
    }

    /// <summary>
    /// Calls the protected OnClick so that the ListBox's Click handler runs against the current
    /// Cursor.Position, with no real mouse input.
    /// </summary>
    static void Click(Control control) =>
        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

    /// <summary>
    /// Raises the protected OnKeyPress and reports whether a handler set Handled, which is how the
    /// tests see a rejected keystroke.
    /// </summary>
    static bool Refused(Control control, char key)
    {
        var e = new KeyPressEventArgs(key);
        typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { e });
        return e.Handled;
    }

    void UrlMode()
    {
        Start();
        // ToolStripButton3 switches the form into URL-list mode.
        form.ToolStripButton3.PerformClick();
    }

    void OpenList(string path)
    {
        // The file name is preset and the answer armed before the click, because the click blocks
        // inside the dialog's modal loop until the timer answers it.
        form.OpenFileDialog1.FileName = path;
        AnswerDialog(DialogResult.OK);
        form.ToolStripButton1.PerformClick();
    }

    string[] Saved(Button save, string name)
    {
        // Saves to a file under Work through the form's save dialog and returns its lines for
        // comparison.
        string file = Path.Combine(Work, name);
        form.SaveFileDialog1.FileName = file;
        AnswerDialog(DialogResult.OK);
        save.PerformClick();
        return File.ReadAllLines(file);
    }

    [Fact]
    public void Start_ShowsFavoritesFolders_AndCreatesOrReadsSettings()
    {
        // Without a settings file the form must create one holding "50"; a second form must then
        // read a written "35" back into ComboBox2.
        File.Delete(Settings);
        Start();
        Assert.Equal(new[] { "News", "Tools" }, form.TreeView1.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
        // Both sides are normalised to backslashes, so the comparison holds whether the form
        // builds the path with / or \.
        Assert.Equal(Home + "\\", form.TextBox1.Text.Replace('/', '\\').Replace(Home.Replace('/', '\\'), Home));
        Pump(() => File.Exists(Settings) && File.ReadAllText(Settings).Trim() == "50");
        form.Dispose();
        File.WriteAllText(Settings, "35\r\n");
        Start();
        Assert.Equal("35", form.ComboBox2.Text);
    }

    [Fact]
    public void SelectingFolderNode_AddsItsSubfolders_Once()
    {
        // News gets a subfolder, Local, which is not shown until News is selected.
        Directory.CreateDirectory(Path.Combine(Fav, "News", "Local"));
        Start();
        var root = form.TreeView1.Nodes[0];
        form.TreeView1.SelectedNode = root.Nodes["News"];
        Assert.Equal("Local", root.Nodes["News"].Nodes.Cast<TreeNode>().Single().Text);
        // Reselecting the root must not add its subfolders a second time, so it still has only
        // News and Tools.
        form.TreeView1.SelectedNode = root;
        Assert.Equal(2, root.Nodes.Count);
    }

    [Fact]
    public void CheckList_FromTickedFolder_AndFromCheckAll()
    {
        Start();
        // Ticking a folder lists only that folder's shortcuts and enables Button1; RadioButton1
        // then lists all four shortcuts and Label4 shows the count.
        form.TreeView1.Nodes[0].Nodes["News"].Checked = true;
        Assert.Equal(new[] { "News\\Site.url" }, Items(form.ListBox1));
        Assert.True(form.Button1.Enabled);
        form.RadioButton1.Checked = true;
        Assert.Equal(new[] { "Broken.url", "Good.url", "News\\Site.url", "Tools\\Gone.url" }, Items(form.ListBox1));
        // Checks the raw items rather than Items, so forward slashes are refused even where Items
        // would have folded them.
        Assert.DoesNotContain(form.ListBox1.Items.Cast<string>(), x => x.Contains("/"));
        Assert.Equal("4", form.Label4.Text);
    }

    [Fact]
    public void ClickingListedShortcut_ShowsItsUrl()
    {
        Start();
        form.RadioButton1.Checked = true;
        int index = form.ListBox1.Items.Cast<string>().ToList().FindIndex(x => x.EndsWith("Gone.url"));
        // Puts the cursor 3 pixels into the target row: with an ItemHeight of 13 and the row at
        // index 3, the point is (20, 42) in list coordinates.
        Cursor.Position = form.ListBox1.PointToScreen(new System.Drawing.Point(20, index * form.ListBox1.ItemHeight + 3));
        Click(form.ListBox1);
        Assert.Equal(Url + "/gone", form.chekurl.Text);
    }

    [Fact]
    public void Rename_KeepsShortcutInItsFolder_AndRefusesBadNames()
    {
        // A shortcut named like its own folder, Tools\Tools.url, shows whether the rename keeps
        // the folder part of the path.
        Shortcut("Tools/Tools.url", "/ok");
        Start();
        form.RadioButton1.Checked = true;
        var items = form.ListBox1.Items.Cast<string>().ToList();
        form.ListBox1.Items[items.FindIndex(x => x.EndsWith("Good.url"))] = "Good.url"; // a root shortcut as listed on Windows
        form.ListBox1.SelectedIndex = items.FindIndex(x => x.EndsWith("Good.url"));
        // TextBox2 shows the selected name without its folder or .url extension.
        Assert.Equal("Good", form.TextBox2.Text);
        form.ListBox1.SelectedIndex = items.FindIndex(x => x.EndsWith("Tools.url"));
        Assert.Equal("Tools", form.TextBox2.Text);
        // Both a two-letter name and a name containing slashes leave Button2 disabled.
        form.TextBox3.Text = "ab";
        Assert.False(form.Button2.Enabled);
        form.TextBox3.Text = "a/b/c";
        Assert.False(form.Button2.Enabled);
        form.TextBox3.Text = "Renamed";
        form.Button2.PerformClick();
        Assert.True(File.Exists(Path.Combine(Fav, "Tools", "Renamed.url")));
        Assert.False(File.Exists(Path.Combine(Fav, "Tools", "Tools.url")));
        Assert.Contains("Tools\\Renamed.url", Items(form.ListBox1));
    }

    [Fact]
    public void TitleCut_CutsLongTitles_ReplacesCharacters_AndLengthBoxRefusesLetters()
    {
        // Three titles of 20 characters (one in a subfolder, one in a 20-character folder, one at
        // the root) plus a title containing ? and :.
        Shortcut("Tools/0123456789abcdefghij.url", "/ok");
        Shortcut("Q?A:1.url", "/ok");
        Shortcut("abcdefghij0123456789/abcdefghij0123456789.url", "/ok");
        Shortcut("KLMNOPQRST0123456789.url", "/ok");
        Start();
        // ComboBox2 refuses letters but accepts digits and backspace.
        Assert.True(Refused(form.ComboBox2, 'a'));
        Assert.False(Refused(form.ComboBox2, '5'));
        Assert.False(Refused(form.ComboBox2, '\b'));
        form.RadioButton1.Checked = true;
        form.ListBox1.Items[form.ListBox1.Items.Cast<string>().ToList().FindIndex(x => x.EndsWith("KLMNOPQRST0123456789.url"))] = "KLMNOPQRST0123456789.url"; // as listed on Windows
        // With a cut length of 15, "0123456789abcdefghij" becomes "0123456789abcde". The ? and :
        // become the full-width ？ and ：. The 20-character folder name stays whole, and Good.url,
        // shorter than 15, is untouched.
        form.ComboBox2.Text = "15";
        // Confirms the prompt that Button4 shows before renaming.
        AnswerDialog(DialogResult.Yes);
        form.Button4.PerformClick();
        Assert.True(File.Exists(Path.Combine(Fav, "Tools", "0123456789abcde.url")));
        Assert.True(File.Exists(Path.Combine(Fav, "Q？A：1.url")));
        Assert.True(File.Exists(Path.Combine(Fav, "abcdefghij0123456789", "abcdefghij01234.url")));
        Assert.True(File.Exists(Path.Combine(Fav, "KLMNOPQRST01234.url")));
        Assert.True(File.Exists(Path.Combine(Fav, "Good.url")));
        Assert.Contains("Tools\\0123456789abcde.url", Items(form.ListBox1));
    }

    [Fact]
    public void LinkCheck_ListsExactlyThe404Shortcuts_CheckingEachOnce()
    {
        // A blank line between the section header and URL= means the URL line must be found
        // wherever it sits. /blank answers 404.
        File.WriteAllText(Path.Combine(Fav, "Blank.url"), "[InternetShortcut]\r\n\r\nURL=" + Url + "/blank\r\n");
        Start();
        // Empties requests left over from other tests, so the count below covers only this run.
        while (Requests.TryDequeue(out _)) { }
        CheckFavorites();
        Assert.Equal(new[] { "Blank.url", "Broken.url", "Tools\\Gone.url" }, Items(form.ListBox2));
        Assert.Equal("3", form.Label5.Text);
        // Five shortcuts and five requests: each URL is fetched exactly once, and only the three
        // 404s are listed.
        Assert.Equal(5, Requests.Count);
        Assert.True(form.Button18.Enabled && form.Button1.Enabled);
    }

    [Fact]
    public void LinkCheck_DoesNotListOtherStatusesOrAMissingServer()
    {
        // A 500 reply and an address with no server on port 1 must both be left off the broken
        // list.
        Shortcut("Error.url", "/e500");
        Shortcut("Down.url", "http://127.0.0.1:1/");
        Start();
        CheckFavorites();
        Assert.Equal(new[] { "Broken.url", "Tools\\Gone.url" }, Items(form.ListBox2));
    }

    [Fact]
    public void AutoDelete_DeletesThe404Shortcuts_ThenClosesOrShutsDown()
    {
        Start();
        // With RadioButton4 and RadioButton6 checked, the run deletes the broken shortcuts itself
        // and ends with the form disposed or hidden.
        form.RadioButton4.Checked = true;
        form.RadioButton6.Checked = true;
        form.RadioButton1.Checked = true;
        form.Button1.PerformClick();
        Pump(() => form.IsDisposed || !form.Visible);
        Assert.False(File.Exists(Path.Combine(Fav, "Broken.url")) || File.Exists(Path.Combine(Fav, "Tools", "Gone.url")));
        Assert.True(File.Exists(Path.Combine(Fav, "Good.url")));
        Assert.Empty(form.ListBox2.Items);

        // The first run deleted Broken.url, so it is recreated; with RadioButton5 checked instead,
        // the form stays open afterwards, ready for another check.
        Shortcut("Broken.url", "/missing");
        Start();
        form.RadioButton4.Checked = true;
        form.RadioButton5.Checked = true;
        CheckFavorites();
        Assert.False(File.Exists(Path.Combine(Fav, "Broken.url")));
        Assert.True(form.Visible && form.Button1.Enabled);
    }

    [Fact]
    public void BrokenList_SelectAll_Clear_DeleteSelected()
    {
        Start();
        CheckFavorites();
        // Button3 selects every broken entry and Button5 clears the selection. Button6 then
        // deletes only the selected shortcut after the Yes answer, and Label5 drops to 1.
        form.Button3.PerformClick();
        Assert.Equal(2, form.ListBox2.SelectedItems.Count);
        form.Button5.PerformClick();
        Assert.Empty(form.ListBox2.SelectedItems);
        form.ListBox2.SetSelected(form.ListBox2.Items.Cast<string>().ToList().FindIndex(x => x.EndsWith("Broken.url")), true);
        AnswerDialog(DialogResult.Yes);
        form.Button6.PerformClick();
        Assert.False(File.Exists(Path.Combine(Fav, "Broken.url")));
        Assert.Equal(new[] { "Tools\\Gone.url" }, Items(form.ListBox2));
        Assert.Equal("1", form.Label5.Text);
    }

    [Fact]
    public void SaveBrokenLinks_WritesTheirUrls()
    {
        Start();
        CheckFavorites();
        // Button7 writes the shortcuts' URLs rather than their file paths, sorted here because the
        // listing order may vary.
        Assert.Equal(new[] { Url + "/gone", Url + "/missing" }, Saved(form.Button7, "broken.txt").OrderBy(x => x));
    }

    [Fact]
    public void MoveLinks_MovesSelectedBrokenShortcuts_UnlessCancelled()
    {
        Start();
        CheckFavorites();
        form.Button3.PerformClick();
        form.FolderBrowserDialog1.SelectedPath = Work;
        // Cancelling the folder dialog leaves both the broken list and the target folder
        // untouched.
        AnswerDialog(DialogResult.Cancel);
        form.Button18.PerformClick();
        Assert.Equal(2, form.ListBox2.Items.Count);
        Assert.Empty(Directory.GetFiles(Work));
        AnswerDialog(DialogResult.OK);
        form.Button18.PerformClick();
        // Moved shortcuts land flat in the chosen folder: Tools\Gone.url arrives as Gone.url.
        Assert.Equal(new[] { "Broken.url", "Gone.url" }, Directory.GetFiles(Work).Select(Path.GetFileName).OrderBy(x => x));
        Assert.False(File.Exists(Path.Combine(Fav, "Tools", "Gone.url")));
        Assert.Empty(form.ListBox2.Items);
        Assert.Equal("0", form.Label5.Text);
    }

    [Fact]
    public void Close_RemovesEmptyFolders_AndSavesTitleCutLength()
    {
        // Empty holds only an empty folder, so it must be removed as a whole, while News survives
        // because it holds Site.url.
        Directory.CreateDirectory(Path.Combine(Fav, "Empty", "Inner"));
        Start();
        form.CheckBox1.Checked = true;
        form.ComboBox2.Text = "30";
        form.Close();
        Assert.False(Directory.Exists(Path.Combine(Fav, "Empty")));
        Assert.True(Directory.Exists(Path.Combine(Fav, "News")));
        // Closing writes the current ComboBox2 text to the settings file.
        Assert.Equal("30", File.ReadAllText(Settings).Trim());
    }

    [Fact]
    public void SwitchingModes_ShowsEachPanel()
    {
        // URL mode shows Panel2 and ToolStripButton1 and clears TextBox1; ToolStripButton2 brings
        // back Panel1 with a folder path ending in a backslash.
        UrlMode();
        Assert.True(form.Panel2.Visible && form.ToolStripButton1.Visible);
        Assert.False(form.Panel1.Visible);
        Assert.Equal("", form.TextBox1.Text);
        form.ToolStripButton2.PerformClick();
        Assert.True(form.Panel1.Visible);
        Assert.False(form.Panel2.Visible || form.ToolStripButton1.Visible);
        Assert.EndsWith("\\", form.TextBox1.Text);
    }

    [Fact]
    public void LoadUrlList_FromTextAndHtml_NewOrAppend()
    {
        string list = Path.Combine(Work, "list.txt"), page = Path.Combine(Work, "page.html");
        File.WriteAllText(list, "http://example.org/a?x=1&amp;y=2\nhttp://a\nnot a url at all\nhttp://example.org/b\n");
        File.WriteAllText(page, "<ul><li><a href=\"http://example.org/c\">c</a></li>\n<li><a href='http://example.org/d'>d</a> <a href=\"local.html\">e</a></li></ul>\n");
        UrlMode();
        OpenList(list);
        Assert.Equal(new[] { "http://example.org/a?x=1&y=2", "http://example.org/b" }, form.ListBox3.Items.Cast<string>());
        // RadioButton11 appends, so opening the same file again gives 2 + 2 = 4. RadioButton9
        // clears the list, and RadioButton10 replaces it.
        form.RadioButton11.Checked = true;
        OpenList(list);
        Assert.Equal("4", form.list1.Text);
        form.RadioButton9.Checked = true;
        Assert.Empty(form.ListBox3.Items);
        form.RadioButton10.Checked = true;
        OpenList(page);
        // From HTML only absolute href values are taken, in either quote style, and the relative
        // local.html is skipped.
        Assert.Equal(new[] { "http://example.org/c", "http://example.org/d" }, form.ListBox3.Items.Cast<string>());
    }

    [Fact]
    public void WebPage_ExtractsItsUrls_AndIgnoresShortOrNonHttpText()
    {
        UrlMode();
        // Neither a too-short http address nor an ftp one starts a fetch, so teisi stays disabled.
        foreach (string text in new[] { "http://a.b", "ftp://example.org/page" })
        {
            form.TextBox4.Text = text;
            form.Button19.PerformClick();
            Assert.False(form.teisi.Enabled);
        }
        form.TextBox4.Text = Url + "/page";
        form.Button19.PerformClick();
        // teisi is enabled while the page is being fetched; the fetch is over once it goes
        // disabled again.
        Pump(() => !form.teisi.Enabled);
        // The relative link on /page is skipped, and the absolute ones keep their page order.
        Assert.Equal(new[] { Url + "/ok/1", Url + "/missing/2" }, form.ListBox3.Items.Cast<string>());
        Assert.Equal("2", form.list1.Text);
    }

    [Fact]
    public void RemoveDuplicateUrls()
    {
        UrlMode();
        form.ListBox3.Items.AddRange(new object[] { "http://b/", "http://a/", "http://b/", "http://c/", "http://a/", "http://b/" });
        // Button17 leaves one copy of each URL, in sorted order, and updates list1.
        form.Button17.PerformClick();
        Assert.Equal(new[] { "http://a/", "http://b/", "http://c/" }, form.ListBox3.Items.Cast<string>());
        Assert.Equal("3", form.list1.Text);
    }

    [Fact]
    public void UrlLists_SelectAll_Clear_DeleteSelected()
    {
        UrlMode();
        // Each tuple names a URL list with its select-all, clear-selection and delete-selected
        // buttons and its count label; both sets must behave alike.
        foreach (var (list, all, none, delete, count) in new[] {
            (form.ListBox3, form.Button11, form.Button12, form.Button13, form.list1),
            (form.ListBox4, form.Button14, form.Button15, form.Button16, form.list2) })
        {
            list.Items.AddRange(new object[] { "http://a/", "http://b/", "http://c/" });
            all.PerformClick();
            Assert.Equal(3, list.SelectedItems.Count);
            none.PerformClick();
            Assert.Empty(list.SelectedItems);
            list.SetSelected(1, true);
            delete.PerformClick();
            Assert.Equal(new[] { "http://a/", "http://c/" }, list.Items.Cast<string>());
            Assert.Equal("2", count.Text);
            all.PerformClick();
            delete.PerformClick();
            Assert.Empty(list.Items);
        }
    }

    void CheckUrlList(params string[] paths)
    {
        // Called with no paths, it checks whatever is already in ListBox3; Label19 reading "****"
        // marks the end of the run.
        form.ListBox3.Items.AddRange(paths.Select(p => (object)(Url + p)).ToArray());
        form.Button8.PerformClick();
        Pump(() => form.Label19.Text == "****");
    }

    [Fact]
    public void UrlListCheck_ListsExactlyThe404s_CheckingEachOnce_AndEnds()
    {
        UrlMode();
        while (Requests.TryDequeue(out _)) { }
        CheckUrlList("/ok/1", "/missing/1", "/ok/2", "/e500", "/missing/2", "/ok/3");
        // Six URLs give six requests. Only the two 404s are listed, the 500 is not, and ListBox3
        // is emptied as its URLs are checked.
        Assert.Equal(6, Requests.Count);
        Assert.Equal(new[] { Url + "/missing/1", Url + "/missing/2" }, form.ListBox4.Items.Cast<string>().OrderBy(x => x));
        Assert.Equal("2", form.list2.Text);
        Assert.Empty(form.ListBox3.Items);
        Assert.True(form.Button8.Enabled && form.ListBox3.Enabled);
    }

    [Fact]
    public void SaveBothUrlLists()
    {
        string list = Path.Combine(Work, "list.txt");
        File.WriteAllLines(list, new[] { Url + "/ok/1", Url + "/missing/1" });
        UrlMode();
        OpenList(list);
        // Button9 saves ListBox3 exactly as loaded, and Button10 saves the broken URLs found by
        // the check.
        Assert.Equal(File.ReadAllLines(list), Saved(form.Button9, "checked.txt"));
        CheckUrlList();
        Assert.Equal(new[] { Url + "/missing/1" }, Saved(form.Button10, "broken.txt"));
    }

    [Fact]
    public void Stop_EndsARunningCheck()
    {
        // Thirty shortcuts that each take 300 ms make the check run long enough to stop.
        for (int n = 0; n < 30; n++) Shortcut("Slow" + n + ".url", "/slow/" + n);
        Start();
        form.RadioButton1.Checked = true;
        form.Button1.PerformClick();
        // Together with the four standard shortcuts the list starts at 34, so fewer than 32 means
        // the check has removed some entries and is under way.
        Pump(() => form.ListBox1.Items.Count < 32);
        // Answers the dialog that appears when the check is stopped.
        var answer = AnswerDialog(DialogResult.OK);
        form.teisi.PerformClick();
        // Waits for the end marker, for the dialog to be answered, and for every window but the
        // main form to be closed.
        Pump(() => form.Label18.Text == "****" && !answer.Enabled && Application.OpenForms.Count == 1);
        // Entries still listed show that the check stopped before reaching every shortcut.
        Assert.NotEmpty(form.ListBox1.Items);
        Assert.True(form.Button1.Enabled);
        Assert.False(form.teisi.Enabled);
    }
}
