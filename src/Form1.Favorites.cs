/*
 * Checks Internet shortcut (.url) files in a folder tree for dead links, and manages the shortcuts
 * it finds, in a WinForms form. The tree view lists the subfolders of the root node's folder under
 * the base path in TextBox1. Checking nodes, or choosing the all-files option, fills ListBox1 with
 * .url paths relative to that root. Button1 starts three background workers that each claim a
 * different entry, read its URL= line and request it. On an HTTP 404 a worker either recycles the
 * file or lists it in ListBox2, and each worker restarts itself from its completion handler until
 * nothing is left. Stars appended to Label18 signal when the workers stop, and other handlers
 * rename, shorten, move, recycle or export the listed shortcuts while polling a shared cancel flag
 * after Application.DoEvents.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace リンク切れカッター
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the UI thread after each BackgroundWorker2 pass. cancelB or an empty list means
        /// this worker has stopped, so it appends one star to Label18 instead of restarting.
        /// </summary>
        private void BackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (ListBox1.Items.Count == 0 | cancelB)
            {
                Label18.Text += "*";
                return;
            }

            // Pumps pending UI messages so a click on teisi can set canceled before this result is
            // applied.
            Application.DoEvents();
            // On cancel, all three workers are asked to stop and Label18 is set straight to
            // "****", so the controls are restored at once instead of after the workers add their
            // stars.
            if (canceled)
            {
                BackgroundWorker1.CancelAsync();
                BackgroundWorker2.CancelAsync();
                BackgroundWorker3.CancelAsync();
                Label18.Text = "****";
                return;
            }

            // hanteiB marks a failed request and dataB[2] holds the HTTP status code as text; only
            // a failure with the code 404 counts as a dead link.
            if (hanteiB & Operators.CompareString(dataB[2], "404", false) == 0)
            {
                // With RadioButton4 checked, the file under the base path and root folder goes to
                // the recycle bin at once; otherwise its relative path is listed in ListBox2 for
                // later action.
                if (RadioButton4.Checked)
                {
                    My.MyProject.Computer.FileSystem.DeleteFile(TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + dataB[0], Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                }
                else
                {
                    ListBox2.Items.Add(dataB[0]);
                }
            }

            if (ListBox1.Items.Count != 0)
            {
                // Removal happens under dataLock so that a worker scanning ListBox1 for a free
                // entry never sees the list mid-change; removing the finished entry is what lets
                // the next scan move on.
                lock (dataLock) ListBox1.Items.Remove(dataB[0]);
                // The bar is not advanced for the removal that empties the list.
                if (ListBox1.Items.Count != 0)
                {
                    Bar2.Value = checked(Bar2.Value + 1);
                }
                Label4.Text = Conversions.ToString(ListBox1.Items.Count);
                Label5.Text = Conversions.ToString(ListBox2.Items.Count);
                // Restarting the same worker from its own completion handler makes it process the
                // next free entry.
                BackgroundWorker2.RunWorkerAsync(50);
            }
        }

        /// <summary>
        /// Checks one shortcut per run. It claims an entry, takes the URL from the file and
        /// requests it. Results are left for BackgroundWorker3_RunWorkerCompleted: dataC[0] is the
        /// relative file path, dataC[1] the URL, dataC[2] the status code text, and hanteiC is true
        /// when the request failed.
        /// </summary>
        private void BackgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // With no default proxy, the request goes straight to the server.
            System.Net.WebRequest.DefaultWebProxy = null;

            // An empty list stops this worker; cancelC makes the completion handler add its star
            // instead of restarting.
            if (ListBox1.Items.Count == 0)
            {
                cancelC = true;
                BackgroundWorker3.CancelAsync();
                return;
            }

            // Clearing all three slots means a failure that yields no status code leaves dataC[2]
            // empty, rather than holding the previous entry's code.
            dataC[0] = "";
            dataC[1] = "";
            dataC[2] = "";

            // Under dataLock, scans at most the first three entries for one that is held by
            // neither dataA[0] nor dataB[0]. Example: entries a, b, c with dataA[0]=a and
            // dataB[0]=b give dataC[0]=c.
            lock (dataLock)
            {
                int num = 0;
                do
                {
                    if (ListBox1.Items.Count <= num)
                    {
                        break;
                    }

                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(ListBox1.Items[num], dataA[0], false), Operators.CompareObjectNotEqual(ListBox1.Items[num], dataB[0], false))))
                    {
                        dataC[0] = Conversions.ToString(ListBox1.Items[num]);
                        break;
                    }

                    checked
                    {
                        ++num;
                    }
                }
                while (num <= 2);
            }

            // No free entry was found, for example two entries both held by the other workers, so
            // this worker stops just as it does for an empty list.
            if (Strings.Len(dataC[0]) == 0)
            {
                cancelC = true;
                BackgroundWorker3.CancelAsync();
                return;
            }

            byte startIndex;

            // Entries are paths relative to the root folder, so the full path is the base path in
            // TextBox1, then the root node text, then the entry.
            string path = TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + dataC[0];
            var streamReader = new System.IO.StreamReader(path);
            string text = "";
            // Reads until a line starting with URL= is found; if there is none, text keeps the
            // last line read.
            while (streamReader.Peek() > -1)
            {
                text = streamReader.ReadLine();
                if (Operators.CompareString(Strings.Left(text, 4), "URL=", false) == 0) { break; }
            }
            streamReader.Close();
            // Everything after the first '=' is the URL. For example, "URL=abc" gives startIndex 3
            // and dataC[1] "abc".
            startIndex = checked((byte)text.IndexOf("="));
            checked { dataC[1] = text.Substring(startIndex + 1, text.Length - startIndex - 1); }

            System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(dataC[1]);
            System.Net.HttpWebResponse response = null;
            try
            {
                // GetResponse returns only for a success status; an HTTP error status or a network
                // failure arrives as a WebException, so reaching the next line means the link
                // answered.
                response = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
                hanteiC = false;
            }
            catch (System.Net.WebException ex)
            {
                if (response is null)
                {
                    // Any exception marks the entry as failed, but only a ProtocolError carries
                    // the server's response. Its numeric code becomes dataC[2], e.g. NotFound
                    // gives "404". A timeout or name-resolution failure leaves dataC[2] empty, so
                    // the completion handler does not treat it as 404.
                    hanteiC = true;
                    if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        System.Net.HttpWebResponse errorResp = (System.Net.HttpWebResponse)ex.Response;
                        dataC[2] = Conversions.ToString((int)errorResp.StatusCode);
                        errorResp.Close();
                    }
                }
            }
            finally
            {
                // Closes a successful response so its connection is released.
                if (response != null)
                {
                    response.Close();
                    hanteiC = false;
                }
            }

            BackgroundWorker3.CancelAsync();
        }

        /// <summary>
        /// Applies the same handling as BackgroundWorker2_RunWorkerCompleted, using dataC and
        /// hanteiC; a failure other than 404 is neither recycled nor listed.
        /// </summary>
        private void BackgroundWorker3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (ListBox1.Items.Count == 0 | cancelC)
            {
                Label18.Text += "*";
                return;
            }

            Application.DoEvents();
            if (canceled)
            {
                BackgroundWorker1.CancelAsync();
                BackgroundWorker2.CancelAsync();
                BackgroundWorker3.CancelAsync();
                Label18.Text = "****";
                return;
            }

            if (hanteiC & Operators.CompareString(dataC[2], "404", false) == 0)
            {
                if (RadioButton4.Checked)
                {
                    My.MyProject.Computer.FileSystem.DeleteFile(TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + dataC[0], Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                }
                else
                {
                    ListBox2.Items.Add(dataC[0]);
                }
            }

            if (ListBox1.Items.Count != 0)
            {
                // Removal under dataLock keeps it from overlapping another worker's scan of
                // ListBox1.
                lock (dataLock) ListBox1.Items.Remove(dataC[0]);
                if (ListBox1.Items.Count != 0)
                {
                    Bar2.Value = checked(Bar2.Value + 1);
                }
                Label4.Text = Conversions.ToString(ListBox1.Items.Count);
                Label5.Text = Conversions.ToString(ListBox2.Items.Count);
                // BackgroundWorker3_DoWork never reads the 50 argument; restarting here loops the
                // worker until it finds nothing to claim.
                BackgroundWorker3.RunWorkerAsync(50);
            }
        }

        /// <summary>
        /// Starts a check of every entry in ListBox1. Bar2 counts removals, and the controls that
        /// could change the list are disabled. The three cancel flags are cleared before the
        /// workers start, so none of them stops at once on an old flag.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            System.Net.WebRequest.DefaultWebProxy = null;

            Bar2.Maximum = ListBox1.Items.Count;
            Bar2.Value = 0;
            TextBox2.Text = "";
            TextBox3.Text = "";
            Cursor = Cursors.WaitCursor;
            teisi.Enabled = true;
            canceled = false;
            Button1.Enabled = false;
            GroupBox1.Enabled = false;
            TreeView1.Enabled = false;
            GroupBox2.Enabled = false;
            ListBox1.Enabled = false;
            ListBox2.Enabled = false;
            Application.DoEvents();
            // Label18 starts at one star and each stopping worker appends one, so three stops give
            // "****", which Label18_TextChanged treats as the end of the run.
            Label18.Text = "*";
            cancelA = false;
            cancelB = false;
            cancelC = false;
            // Three workers are started together so that up to three links are checked at once.
            BackgroundWorker1.RunWorkerAsync(50);
            BackgroundWorker2.RunWorkerAsync(50);
            BackgroundWorker3.RunWorkerAsync(50);
        }

        /// <summary>
        /// Fires on every change to Label18 but acts only on "****", the end-of-run marker that the
        /// cancel path sets directly or that three appended stars reach.
        /// </summary>
        private void Label18_TextChanged(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(Label18.Text, "****", false) == 0)
            {
                GroupBox1.Enabled = true;
                TreeView1.Enabled = true;
                GroupBox2.Enabled = true;
                ListBox1.Enabled = true;
                ListBox2.Enabled = true;
                // The ListBox2 actions only work on found entries, so they are enabled only when
                // ListBox2 has any.
                if (ListBox2.Items.Count != 0)
                {
                    Button5.Enabled = true;
                    Button3.Enabled = true;
                    Button7.Enabled = true;
                    Button18.Enabled = true;
                }
                else
                {
                    Button5.Enabled = false;
                    Button3.Enabled = false;
                    Button7.Enabled = false;
                    Button18.Enabled = false;
                }
                Button1.Enabled = true;
                Bar2.Value = 0;
                chekurl.Text = "";
                teisi.Enabled = false;
                Cursor = Cursors.Default;
                System.Media.SystemSounds.Asterisk.Play();
                // After-run options: RadioButton6 closes the form, and RadioButton5 runs
                // shutdown.exe with -s, which shuts Windows down; the close is requested before
                // the shutdown command starts.
                if (RadioButton6.Checked)
                {
                    Close();
                }

                if (RadioButton5.Checked)
                {
                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                    info.FileName = "shutdown.exe";
                    info.Arguments = "-s";
                    System.Diagnostics.Process.Start(info);
                }
            }
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Setting the maximum size equal to the minimum keeps the window from being enlarged
            // beyond that size.
            MaximumSize = MinimumSize;

            if (!System.IO.Directory.Exists(DefDir))
                System.IO.Directory.CreateDirectory(DefDir);

            // When ToolStripButton2 has the PeachPuff back color, Panel2 and ToolStripButton1 are
            // hidden and the tree is filled from disk; any other color shows them and leaves the
            // tree as it is.
            if (ToolStripButton2.BackColor == Color.PeachPuff)
            {
                Panel2.Visible = false;
                ToolStripButton1.Visible = false;
                string favorites = FavoritesFolder();
                // TextBox1 becomes the parent of the Favorites folder with a trailing backslash,
                // e.g. C:\Users\me\Favorites gives C:\Users\me\; every path in this form is built
                // from it plus the root node.
                TextBox1.Text = favorites.Substring(0, favorites.LastIndexOf("\\")) + "\\";

                string path = TextBox1.Text + TreeView1.Nodes[0].Name;
                var dirInfo = new System.IO.DirectoryInfo(path);
                // Only the first level of subfolders is added here, with the folder name as both
                // key and text; deeper levels are added by TreeView1_AfterSelect when a node is
                // selected.
                var directories = dirInfo.GetDirectories();
                {
                    int i = 0;
                    for (;
                        i < directories.Length;
                        i += 1)
                    {
                        var di = directories[i];
                        TreeView1.Nodes[0].Nodes.Add(di.Name, di.Name);
                    }
                }
                // Selecting the root raises TreeView1_AfterSelect, whose ContainsKey check keeps
                // the subfolders just added from being added twice.
                TreeView1.SelectedNode = TreeView1.Nodes[0];
                TreeView1.SelectedNode.Expand();
            }
            else
            {
                Panel2.Visible = true;
                ToolStripButton1.Visible = true;
            }

            // The first line of settxt restores the character limit in ComboBox2 that
            // Form1_FormClosed wrote; if the file is missing, BackgroundWorker7 is started
            // instead.
            if (System.IO.File.Exists(settxt))
            {
                var reader = new System.IO.StreamReader(settxt, System.Text.Encoding.UTF8);
                ComboBox2.Text = reader.ReadLine();
                reader.Close();
            }
            else
            {
                BackgroundWorker7.RunWorkerAsync();
            }
        }

        //お気に入りフォルダ（無い環境ではホームのFavorites）
        private static string FavoritesFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
            if (folder.Length == 0)
                folder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\Favorites";
            return folder;
        }

        /// <summary>
        /// Adds the subfolders of the selected node on demand. e.Node.FullPath joins the node texts
        /// from the root with the tree's path separator, so with TextBox1 C:\Users\me\ and node
        /// path Favorites\News, the folder read is C:\Users\me\Favorites\News\.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            string path = TextBox1.Text;
            var dirInfo = new System.IO.DirectoryInfo(path + e.Node.FullPath + "\\");
            var directories = dirInfo.GetDirectories();
            {
                int i = 0;
                for (;
                    i < directories.Length;
                    i += 1)
                {
                    var di = directories[i];
                    // Keys are folder names, so reselecting a node adds only the folders not
                    // already present.
                    if (!e.Node.Nodes.ContainsKey(di.Name))
                    {
                        e.Node.Nodes.Add(di.Name, di.Name);
                    }
                }
            }

            TreeView1.SelectedNode.Expand();
        }

        /// <summary>
        /// Rebuilds ListBox1 from the checked tree nodes on every check change.
        /// </summary>
        private void TreeView1_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // test is "*" while RadioButton2_CheckedChanged switches the tree's check boxes, and
            // the rebuild is skipped during that time.
            if (Operators.CompareString(test.Text, "*", false) == 0)
                return;
            Cursor = Cursors.WaitCursor;
            TextBox2.Text = "";
            TextBox3.Text = "";
            ListBox1.Items.Clear();
            // The list is hidden while it is being filled and shown again at the end.
            ListBox1.Visible = false;
            string path = TextBox1.Text + TreeView1.Nodes[0].Text + "\\";

            // A checked root adds only the .url files directly in the root folder; subfolders
            // count only through their own checked nodes.
            if (TreeView1.Nodes[0].Checked)
            {
                {
                    int i = 0;
                    var loopTo = System.IO.Directory.GetFiles(path, "*.url");
                    for (;
                        i < loopTo.Length;
                        i += 1)
                    {
                        var file = loopTo[i];
                        // Entries are stored relative to the root folder, e.g. root
                        // C:\Users\me\Favorites\ and file C:\Users\me\Favorites\News\a.url give
                        // News\a.url; forward slashes become backslashes.
                        ListBox1.Items.Add(file.Replace(path, "").Replace("/", "\\"));
                    }
                }
            }

            byte level1;
            string folder1;
            byte level2;
            string folder2;
            byte level3;
            string folder3;

            // Only expanded nodes are descended into, down to three levels below the root, so a
            // checked node inside a collapsed parent adds nothing. The loop counters are bytes
            // converted with checked, so they cover child indexes up to 255.
            if (TreeView1.Nodes[0].IsExpanded)
            {
                level1 = 0;
                byte loopTo1 = checked((byte)TreeView1.Nodes[0].LastNode.Index);
                for (; level1 <= loopTo1; level1 = checked((byte)(level1 + 1)))
                {
                    if (TreeView1.Nodes[0].Nodes[level1].Checked)
                    {
                        folder1 = TreeView1.Nodes[0].Nodes[level1].Text;
                        int i = 0;
                        var loopTo2 = System.IO.Directory.GetFiles(path + folder1 + "\\", "*.url");
                        for (;
                            i < loopTo2.Length;
                            i += 1)
                        {
                            var file = loopTo2[i];
                            ListBox1.Items.Add(file.Replace(path, "").Replace("/", "\\"));
                        }
                    }

                    if (TreeView1.Nodes[0].Nodes[level1].IsExpanded)
                    {
                        level2 = 0;
                        byte loopTo3 = checked((byte)TreeView1.Nodes[0].Nodes[level1].LastNode.Index);
                        for (; level2 <= loopTo3; level2 = checked((byte)(level2 + 1)))
                        {
                            if (TreeView1.Nodes[0].Nodes[level1].Nodes[level2].Checked)
                            {
                                // folder2 is the path below the root built from the node texts,
                                // e.g. News\Sports.
                                folder2 = TreeView1.Nodes[0].Nodes[level1].Text + "\\" + TreeView1.Nodes[0].Nodes[level1].Nodes[level2].Text;
                                int i = 0;
                                var loopTo4 = System.IO.Directory.GetFiles(path + folder2 + "\\", "*.url");
                                for (;
                                    i < loopTo4.Length;
                                    i += 1)
                                {
                                    var file = loopTo4[i];
                                    ListBox1.Items.Add(file.Replace(path, "").Replace("/", "\\"));
                                }
                            }

                            if (TreeView1.Nodes[0].Nodes[level1].Nodes[level2].IsExpanded)
                            {
                                level3 = 0;
                                byte loopTo5 = checked((byte)TreeView1.Nodes[0].Nodes[level1].Nodes[level2].LastNode.Index);
                                for (; level3 <= loopTo5; level3 = checked((byte)(level3 + 1)))
                                {
                                    if (TreeView1.Nodes[0].Nodes[level1].Nodes[level2].Nodes[level3].Checked)
                                    {
                                        folder3 = TreeView1.Nodes[0].Nodes[level1].Text + "\\" + TreeView1.Nodes[0].Nodes[level1].Nodes[level2].Text + "\\" + TreeView1.Nodes[0].Nodes[level1].Nodes[level2].Nodes[level3].Text;
                                        int i = 0;
                                        var loopTo6 = System.IO.Directory.GetFiles(path + folder3 + "\\", "*.url");
                                        for (;
                                            i < loopTo6.Length;
                                            i += 1)
                                        {
                                            var file = loopTo6[i];
                                            ListBox1.Items.Add(file.Replace(path, "").Replace("/", "\\"));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            ListBox1.Visible = true;
            Label4.Text = Conversions.ToString(ListBox1.Items.Count);
            // Checking and title cutting are available only when the list has entries.
            if (ListBox1.Items.Count > 0)
            {
                Button1.Enabled = true;
                Button4.Enabled = true;
            }
            else
            {
                Button1.Enabled = false;
                Button4.Enabled = false;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selects every ListBox2 entry by setting SelectedIndex for each index in turn; in a
        /// multi-select list each setting adds to the selection. The counter i is a form field
        /// shared with other handlers.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e)
        {
            var loopTo = checked(ListBox2.Items.Count - 1);
            i = 0;
            for (;
                i <= loopTo;
                i += 1)
            {
                ListBox2.SelectedIndex = i;
            }
        }

        private void Button5_Click(object sender, System.EventArgs e)
        {
            // Setting SelectedItem to null deselects the entries.
            ListBox2.SelectedItem = null;
        }

        /// <summary>
        /// Recycles the selected ListBox2 shortcuts after a yes/no confirmation.
        /// </summary>
        private void Button6_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("ショートカットを削除しますか？", "選択", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Bar2.Maximum = ListBox2.SelectedItems.Count;
                Bar2.Value = 0;
                Cursor = Cursors.WaitCursor;
                teisi.Enabled = true;
                canceled = false;
                Button6.Enabled = false;
                ListBox2.Enabled = false;
                Button5.Enabled = false;
                Button3.Enabled = false;
                Button7.Enabled = false;
                Button18.Enabled = false;
                GroupBox1.Enabled = false;
                TreeView1.Enabled = false;
                GroupBox2.Enabled = false;
                ListBox1.Enabled = false;
                // Runs once per selected entry. Each pass takes the current SelectedItem, which is
                // the first one still selected, recycles its file and removes it from the list.
                // That drops it from the selection, so the next pass reaches the next one.
                var loopTo = checked(ListBox2.SelectedItems.Count - 1);
                i = 0;
                for (;
                    i <= loopTo;
                    i += 1)
                {
                    My.MyProject.Computer.FileSystem.DeleteFile(Conversions.ToString(Operators.ConcatenateObject(TextBox1.Text + TreeView1.Nodes[0].Text + "\\", ListBox2.SelectedItem)), Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    ListBox2.Items.Remove(ListBox2.SelectedItem);
                    Bar2.Value = checked(Bar2.Value + 1);
                    Label5.Text = Conversions.ToString(ListBox2.Items.Count);
                    Application.DoEvents();
                    // teisi sets canceled. The check comes after DoEvents so the click has been
                    // processed, and the loop stops after the current file.
                    if (canceled)
                    {
                        MessageBox.Show(this, "処理を中断しました！");
                        break;
                    }
                }

                Button6.Enabled = true;
                Bar2.Value = 0;
                teisi.Enabled = false;
                Cursor = Cursors.Default;
                ListBox2.Enabled = true;
                GroupBox1.Enabled = true;
                TreeView1.Enabled = true;
                GroupBox2.Enabled = true;
                ListBox1.Enabled = true;
                // The ListBox2 buttons were disabled at the start and are enabled again only if
                // entries remain.
                if (ListBox2.Items.Count != 0)
                {
                    Button5.Enabled = true;
                    Button3.Enabled = true;
                    Button7.Enabled = true;
                    Button18.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves the selected ListBox2 shortcuts into a folder chosen in FolderBrowserDialog1.
        /// </summary>
        private void Button18_Click(object sender, System.EventArgs e)
        {
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                Bar2.Maximum = ListBox2.SelectedItems.Count;
                Bar2.Value = 0;
                Cursor = Cursors.WaitCursor;
                teisi.Enabled = true;
                canceled = false;
                Button6.Enabled = false;
                ListBox2.Enabled = false;
                Button5.Enabled = false;
                Button3.Enabled = false;
                Button7.Enabled = false;
                Button18.Enabled = false;
                GroupBox1.Enabled = false;
                TreeView1.Enabled = false;
                GroupBox2.Enabled = false;
                ListBox1.Enabled = false;
                // The selection is copied to an array first, because removing entries from
                // ListBox2 changes SelectedItems while the loop runs.
                var stFiles = new string[ListBox2.SelectedItems.Count];
                ListBox2.SelectedItems.CopyTo(stFiles, 0);
                foreach (var stFile in stFiles)
                {
                    // The target keeps only the file name, e.g. News\a.url moves to the chosen
                    // folder as a.url. AllDialogs shows the system dialogs such as overwrite
                    // prompts, and DoNothing makes a cancelled dialog return without an exception;
                    // the entry is removed from the list afterwards either way.
                    My.MyProject.Computer.FileSystem.MoveFile(TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + stFile, FolderBrowserDialog1.SelectedPath + "\\" + stFile.Substring(checked(stFile.LastIndexOf("\\") + 1)), Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                    ListBox2.Items.Remove(stFile);
                    Bar2.Value = checked(Bar2.Value + 1);
                    Label5.Text = Conversions.ToString(ListBox2.Items.Count);
                    Application.DoEvents();
                    if (canceled)
                    {
                        MessageBox.Show(this, "処理を中断しました！");
                        break;
                    }
                }

                Button6.Enabled = true;
                Bar2.Value = 0;
                teisi.Enabled = false;
                Cursor = Cursors.Default;
                ListBox2.Enabled = true;
                GroupBox1.Enabled = true;
                TreeView1.Enabled = true;
                GroupBox2.Enabled = true;
                ListBox1.Enabled = true;
                if (ListBox2.Items.Count != 0)
                {
                    Button5.Enabled = true;
                    Button3.Enabled = true;
                    Button7.Enabled = true;
                    Button18.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Only sets canceled; the running loops and worker completion handlers read it after
        /// DoEvents.
        /// </summary>
        private void teisi_Click(object sender, System.EventArgs e)
        {
            canceled = true;
        }

        /// <summary>
        /// Switches between listing all shortcuts and picking folders in the tree.
        /// </summary>
        private void RadioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            // test is "*" for the duration, so TreeView1_AfterCheck ignores check events raised
            // while CheckBoxes changes; it is set back to "-" at the end.
            test.Text = "*";
            TextBox2.Text = "";
            TextBox3.Text = "";
            Cursor = Cursors.WaitCursor;
            ListBox1.Items.Clear();
            // RadioButton1 lists every .url file below the root, in all subfolders, in the same
            // relative form as TreeView1_AfterCheck, and hides the tree's check boxes.
            if (RadioButton1.Checked)
            {
                TreeView1.CheckBoxes = false;
                string path = TextBox1.Text + TreeView1.Nodes[0].Text + "\\";
                ListBox1.Visible = false;
                {
                    int i = 0;
                    var loopTo = System.IO.Directory.GetFiles(path, "*.url", System.IO.SearchOption.AllDirectories);
                    for (;
                        i < loopTo.Length;
                        i += 1)
                    {
                        var file = loopTo[i];
                        ListBox1.Items.Add(file.Replace(path, "").Replace("/", "\\"));
                    }
                }
                ListBox1.Visible = true;
            }
            else
            {
                // Otherwise the check boxes are switched off and on again, and the list stays
                // empty until nodes are checked.
                TreeView1.CheckBoxes = false;
                TreeView1.CheckBoxes = true;
            }

            Label4.Text = Conversions.ToString(ListBox1.Items.Count);
            if (ListBox1.Items.Count != 0)
            {
                Button1.Enabled = true;
                Button4.Enabled = true;
            }
            else
            {
                Button1.Enabled = false;
                Button4.Enabled = false;
            }

            test.Text = "-";
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// On close, optionally recycles empty folders below the root, then saves ComboBox2.Text.
        /// </summary>
        private void Form1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (CheckBox1.Checked)
            {
                string favorites = FavoritesFolder();
                TextBox1.Text = favorites.Substring(0, favorites.LastIndexOf("\\")) + "\\";
                // The full list of subfolders at every depth is taken before any deletion. A
                // folder inside one already sent to the recycle bin no longer exists, and the
                // Exists check skips it.
                foreach (var dir in System.IO.Directory.GetDirectories(TextBox1.Text + TreeView1.Nodes[0].Text, "*", System.IO.SearchOption.AllDirectories))
                {
                    if (!System.IO.Directory.Exists(dir))
                        continue;
                    var dirInfo = new System.IO.DirectoryInfo(dir);
                    long size = GetDirectorySize(dirInfo);
                    // A size of 0 means no file below the folder has any bytes, so a folder
                    // holding only zero-length files is also removed.
                    if (size == 0L)
                    {
                        My.MyProject.Computer.FileSystem.DeleteDirectory(dir, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    }
                }
            }

            // The file is overwritten, not appended to, with one UTF-8 line, which Form1_Load
            // reads back.
            var writer = new System.IO.StreamWriter(settxt, false, System.Text.Encoding.UTF8);
            writer.WriteLine(ComboBox2.Text);
            writer.Close();
        }

        /// <summary>
        /// Returns the total length in bytes of all files in the folder and, recursively, in all of
        /// its subfolders. For example, a 100-byte file plus a subfolder holding a 50-byte file
        /// gives 150. The sums are checked, so an overflow throws instead of wrapping.
        /// </summary>
        public static long GetDirectorySize(System.IO.DirectoryInfo dirInfo)
        {
            long size = 0L;
            foreach (var file in dirInfo.GetFiles())
            {
                checked
                {
                    size += file.Length;
                }
            }

            var dirs = dirInfo.GetDirectories();
            int i = 0;
            for (;
                i < dirs.Length;
                i += 1)
            {
                var dir = dirs[i];
                checked
                {
                    size += GetDirectorySize(dir);
                }
            }

            return size;
        }

        /// <summary>
        /// Strings.Len of a null SelectedItem is 0, so Button6 is enabled only while an entry is
        /// selected.
        /// </summary>
        private void ListBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Strings.Len(ListBox2.SelectedItem) == 0)
            {
                Button6.Enabled = false;
            }
            else
            {
                Button6.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the selected shortcut's title into TextBox2, the text to replace, and TextBox3, the
        /// editable new text, for Button2. It is skipped while GroupBox2 is disabled, as during
        /// Button4_Click, which selects every entry in turn.
        /// </summary>
        private void ListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (GroupBox2.Enabled)
            {
                int stA;
                if (Strings.Len(ListBox1.SelectedItem) == 0)
                {
                    TextBox2.Text = "";
                    TextBox3.Text = "";
                }
                else
                {
                    stA = -1;
                    if (ListBox1.SelectedItem.ToString().Contains("\\"))
                    {
                        stA = Conversions.ToByte(ListBox1.SelectedItem.ToString().LastIndexOf("\\"));
                    }
                    // The title is the text after the last backslash, minus the four-character
                    // .url extension. News\Foo.url has length 12 and stA 4, giving start 5 and
                    // length 3, so Foo. With no backslash, stA is -1 and the start is 0, so
                    // Foo.url also gives Foo.
                    string title = checked(ListBox1.SelectedItem.ToString().Substring(stA + 1, ListBox1.SelectedItem.ToString().Length - stA - 5));
                    TextBox2.Text = title;
                    TextBox3.Text = title;
                }
            }
        }

        /// <summary>
        /// Button2 is enabled only for a new title of at least three characters that contains none
        /// of the characters not allowed in file names.
        /// </summary>
        private void TextBox3_TextChanged(object sender, System.EventArgs e)
        {
            if (TextBox3.Text.Length < 3)
            {
                Button2.Enabled = false;
                return;
            }

            char[] invalidChars;
            invalidChars = System.IO.Path.GetInvalidFileNameChars();
            if (TextBox3.Text.IndexOfAny(invalidChars) >= 0)
            {
                Button2.Enabled = false;
                return;
            }

            Button2.Enabled = true;
        }

        /// <summary>
        /// Renames the selected shortcut by replacing TextBox2's text with TextBox3's in the file
        /// name only, not in its folders. With TextBox2 Foo and TextBox3 Bar, News\Foo.url becomes
        /// News\Bar.url. Replace changes every occurrence in the name.
        /// </summary>
        private void Button2_Click(object sender, System.EventArgs e)
        {
            int index = ListBox1.SelectedIndex;
            string stFileBefore = TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + Conversions.ToString(ListBox1.SelectedItem);
            int stName = checked(stFileBefore.LastIndexOf("\\") + 1);
            string stFileAfter = stFileBefore.Substring(0, stName) + stFileBefore.Substring(stName).Replace(TextBox2.Text, TextBox3.Text);
            if (System.IO.File.Exists(stFileBefore))
            {
                My.MyProject.Computer.FileSystem.MoveFile(stFileBefore, stFileAfter, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                // The list entry takes the new relative path, and TextBox2 takes the new title so
                // that a second rename starts from it.
                ListBox1.Items[index] = stFileAfter.Replace(TextBox1.Text + TreeView1.Nodes[0].Text + "\\", "");
                TextBox2.Text = TextBox3.Text;
            }
        }

        private void ComboBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 and backspace are accepted; other keys are marked handled and
            // are not entered.
            if ((e.KeyChar < '0' | e.KeyChar > '9') & e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void ComboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Strings.Len(ComboBox2.Text) == 0)
                return;
            if (ListBox1.Items.Count != 0)
            {
                // Title cutting needs a limit above 14: 15 enables Button4 and 14 disables it.
                // With an empty list, Button4 is left as it is.
                if (Conversions.ToDouble(ComboBox2.Text) > 14d)
                {
                    Button4.Enabled = true;
                }
                else
                {
                    Button4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shortens and cleans the titles of every ListBox1 shortcut after confirmation, using the
        /// limit in ComboBox2.
        /// </summary>
        private void Button4_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(ComboBox2.Text + "文字でタイトルカットしますか？", "選択", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Bar2.Maximum = ListBox1.Items.Count;
                Bar2.Value = 0;
                Cursor = Cursors.WaitCursor;
                // Disabling GroupBox2 keeps ListBox1_SelectedIndexChanged from rewriting the text
                // boxes while the loop selects each entry.
                GroupBox2.Enabled = false;
                teisi.Enabled = true;
                canceled = false;
                string stTitleOld;
                string stTitleNew;
                int stFolder;
                var loopTo = checked(ListBox1.Items.Count - 1);
                i = 0;
                for (;
                    i <= loopTo;
                    i += 1)
                {
                    ListBox1.SelectedIndex = i;
                    stFolder = -1;
                    if (ListBox1.SelectedItem.ToString().Contains("\\"))
                    {
                        stFolder = Conversions.ToByte(ListBox1.SelectedItem.ToString().LastIndexOf("\\"));
                    }

                    stTitleOld = checked(ListBox1.SelectedItem.ToString().Substring(stFolder + 1, ListBox1.SelectedItem.ToString().Length - stFolder - 5));

                    // Characters not allowed in file names, and a few look-alikes, are mapped to
                    // full-width or plain forms. A non-breaking space becomes an ideographic
                    // space, and the texts of Label21 and Label22 are replaced too.
                    stTitleNew = stTitleOld.Replace("<", "＜");
                    stTitleNew = stTitleNew.Replace(">", "＞");
                    stTitleNew = stTitleNew.Replace("*", "＊");
                    stTitleNew = stTitleNew.Replace("?", "？");
                    stTitleNew = stTitleNew.Replace(":", "：");
                    stTitleNew = stTitleNew.Replace("|", "｜");
                    stTitleNew = stTitleNew.Replace("\u00A0", "\u3000");
                    stTitleNew = stTitleNew.Replace("–", "-");
                    stTitleNew = stTitleNew.Replace("〜", "～");
                    stTitleNew = stTitleNew.Replace("≫", "＞＞");
                    stTitleNew = stTitleNew.Replace("≪", "＜＜");
                    stTitleNew = stTitleNew.Replace(Label21.Text, "＜＜");
                    stTitleNew = stTitleNew.Replace(Label22.Text, "＞＞");
                    string stFileBefore = TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + Conversions.ToString(ListBox1.SelectedItem);
                    string stFileAfter = "";
                    int stName = checked(stFileBefore.LastIndexOf("\\") + 1);
                    // A title longer than the limit is renamed to the first limit characters of
                    // the converted title; for example, limit 20 and a 30-character title keep 20
                    // characters. A shorter title is renamed only if the mapping changed it.
                    if (stTitleOld.Length > Conversions.ToDouble(ComboBox2.Text))
                    {
                        stFileAfter = stFileBefore.Substring(0, stName) + stFileBefore.Substring(stName).Replace(stTitleOld, stTitleNew.Substring(0, checked((int)Math.Round(Conversions.ToDouble(ComboBox2.Text)))));
                        My.MyProject.Computer.FileSystem.MoveFile(stFileBefore, stFileAfter, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                        ListBox1.Items[i] = stFileAfter.Replace(TextBox1.Text + TreeView1.Nodes[0].Text + "\\", "");
                    }
                    else
                    {
                        if (Operators.CompareString(stTitleOld, stTitleNew, false) != 0)
                        {
                            stFileAfter = stFileBefore.Substring(0, stName) + stFileBefore.Substring(stName).Replace(stTitleOld, stTitleNew);
                            My.MyProject.Computer.FileSystem.MoveFile(stFileBefore, stFileAfter, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                            ListBox1.Items[i] = stFileAfter.Replace(TextBox1.Text + TreeView1.Nodes[0].Text + "\\", "");
                        }
                    }

                    // Bar2.Value follows the loop index, so it ends one short of Maximum.
                    Bar2.Value = i;
                    Application.DoEvents();
                    if (canceled)
                    {
                        MessageBox.Show(this, "処理を中断しました！");
                        break;
                    }
                }

                Bar2.Value = 0;
                Cursor = Cursors.Default;
                GroupBox2.Enabled = true;
                teisi.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the URL of every ListBox2 shortcut to a chosen text file, one per line.
        /// </summary>
        private void Button7_Click(object sender, System.EventArgs e)
        {
            if (ListBox2.Items.Count != 0)
            {
                System.IO.StreamWriter w;
                string filename;
                SaveFileDialog1.RestoreDirectory = true;
                SaveFileDialog1.OverwritePrompt = true;
                SaveFileDialog1.Filter = "テキストファイル（*.txt）|*.txt|すべてのファイル（*.*）|*.*";

                var result = SaveFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    filename = System.IO.Path.GetFullPath(SaveFileDialog1.FileName);
                    // File.CreateText writes UTF-8 and replaces an existing file; with
                    // OverwritePrompt set, the dialog has already asked before overwriting.
                    w = System.IO.File.CreateText(filename);

                    var loopTo = checked(ListBox2.Items.Count - 1);
                    i = 0;
                    for (;
                        i <= loopTo;
                        i += 1)
                    {
                        byte num;
                        string stFile, stUrl;
                        stFile = Conversions.ToString(Operators.ConcatenateObject(TextBox1.Text + TreeView1.Nodes[0].Text + "\\", ListBox2.Items[i]));
                        var reader = new System.IO.StreamReader(stFile);
                        dami = reader.ReadLine();
                        // Reads from the first line until one starts with URL=, then writes the
                        // text after the first '=', as BackgroundWorker3_DoWork does. dami is a
                        // form field reused here as the current line.
                        while (reader.Peek() > -1 && Operators.CompareString(Strings.Left(dami, 4), "URL=", false) != 0)
                            dami = reader.ReadLine();
                        num = checked(Conversions.ToByte(dami.IndexOf("=")));
                        stUrl = dami.Substring(num + 1, dami.Length - num - 1);
                        reader.Close();
                        w.WriteLine(stUrl);
                    }

                    w.Close();
                }
            }
        }
    }

}
