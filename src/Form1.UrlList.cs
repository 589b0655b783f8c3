/*
 * Gathers URLs into ListBox3 from a chosen or dropped text or HTML file, or from a web page
 * downloaded to a temporary file. It then checks those URLs with three BackgroundWorkers that run
 * side by side and moves every link that answers HTTP 404 into ListBox4. Each worker claims a URL
 * that neither of the other two holds in dataA[0], dataB[0] or dataC[0]. Its completion handler
 * records the result, removes the URL from ListBox3 and starts the worker again. Long jobs enable
 * teisi and poll the shared canceled flag after Application.DoEvents, and list1 and list2 show the
 * counts of the two lists.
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
        /// Shows Panel1 and chekurl, and colours this button PeachPuff to mark it active, so a
        /// second click returns at once. TextBox1 gets the folder above the favorites folder with a
        /// trailing backslash: "C:\A\Favorites" becomes "C:\A\". The ListBox1 and ListBox2 click
        /// handlers build file paths starting from that prefix.
        /// </summary>
        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            if (ToolStripButton2.BackColor == Color.PeachPuff)
            {
                return;
            }
            chekurl.Text = "";
            Panel1.Visible = true;
            Panel2.Visible = false;
            ToolStripButton1.Visible = false;
            chekurl.Visible = true;
            ToolStripButton2.BackColor = Color.PeachPuff;
            ToolStripButton3.BackColor = Color.GhostWhite;
            string favorites = FavoritesFolder();
            TextBox1.Text = favorites.Substring(0, favorites.LastIndexOf(@"\")) + @"\";
        }

        /// <summary>
        /// Mirror of ToolStripButton2_Click: shows Panel2 and the file-open button. It empties
        /// TextBox1, so RadioButton8_CheckedChanged does not reload anything until a file is picked
        /// again.
        /// </summary>
        private void ToolStripButton3_Click(object sender, EventArgs e)
        {
            if (ToolStripButton3.BackColor == Color.PeachPuff)
            {
                return;
            }
            chekurl.Text = "";
            Panel1.Visible = false;
            Panel2.Visible = true;
            ToolStripButton1.Visible = true;
            chekurl.Visible = false;
            ToolStripButton2.BackColor = Color.GhostWhite;
            ToolStripButton3.BackColor = Color.PeachPuff;
            TextBox1.Text = "";
        }

        /// <summary>
        /// ofd refers to the OpenFileDialog1 component itself, so the title, filter and other
        /// settings stay on the component and setting ofd to null only drops the local name. When
        /// RadioButton10 is checked the list is replaced; otherwise the new URLs are appended to
        /// those already in ListBox3.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // OpenFileDialogのインスタンスを作成
            var ofd = this.OpenFileDialog1;

            ofd.Title = "ファイルの選択";
            ofd.CheckFileExists = true;
            // ダイアログボックスを閉じる前に現在のディレクトリを復元する
            ofd.RestoreDirectory = true;
            //フィルタを設定する
            ofd.Filter = "テキストファイル（*.txt）|*.txt|すべてのファイル（*.*）|*.*";
            ofd = null;
            DialogResult result = OpenFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                TextBox1.Text = OpenFileDialog1.FileName;
                if (RadioButton10.Checked)
                {
                    ListBox3.Items.Clear();
                }
                ListfileGO();
            }
        }

        /// <summary>
        /// Accepts only file drops, which guarantees that ListBox3_DragDrop can read
        /// DataFormats.FileDrop as a string array.
        /// </summary>
        private void ListBox3_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void ListBox3_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is read, and any other dropped files are ignored.
            string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            TextBox1.Text = fileNames[0];
            if (RadioButton10.Checked)
            {
                ListBox3.Items.Clear();
            }
            ListfileGO();
        }

        /// <summary>
        /// Re-reads the loaded file under the newly chosen format, text or HTML. An empty TextBox1
        /// means no file is loaded. The list is cleared here whatever RadioButton10 says.
        /// </summary>
        private void RadioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (TextBox1.Text != "")
            {
                ListBox3.Items.Clear();
                ListfileGO();
            }
        }

        /// <summary>
        /// Reads the file named in TextBox1 line by line with Encoding.Default and adds URLs to
        /// ListBox3. ListBox3 is hidden while it fills and shown again at the end, even after a
        /// cancel. Whatever was added before a cancel stays in the list, and list1 is updated to
        /// the final count.
        /// </summary>
        private void ListfileGO()
        {
            this.Cursor = Cursors.WaitCursor;
            teisi.Enabled = true;
            canceled = false;
            ListBox3.Visible = false;
            // テキストファイルを開く
            System.IO.StreamReader sr = new System.IO.StreamReader(TextBox1.Text, System.Text.Encoding.Default);
            // 終端まで読み込む
            string stBuffer;
            while ((stBuffer = sr.ReadLine()) != null)
            {
                // Lines of 10 characters or fewer are skipped in both modes. This also keeps
                // Substring(0, 4) within range.
                if (stBuffer.Length > 10)
                {
                    if (RadioButton8.Checked) //txt
                    {
                        // In text mode a line counts only if it starts with "http" at its very
                        // first character, so a line with leading spaces is skipped. "&amp;" is
                        // turned back into "&" in the lines that are kept.
                        if (stBuffer.Substring(0, 4) == "http")
                        {
                            ListBox3.Items.Add(stBuffer.Replace("&amp;", "&"));
                        }
                    }
                    else //htmlなら
                    {
                        // Group 1 captures the href value, either inside double quotes or unquoted
                        // up to whitespace or '>'. Group 2, the link text, is never read. A
                        // single-quoted value such as href='u' matches the unquoted branch as
                        // "'u'", which is why quotes are stripped below. A tag is found only when
                        // the whole tag sits on one line.
                        System.Text.RegularExpressions.Regex r1 = new System.Text.RegularExpressions.Regex(@"<a\s+[^>]*href\s*=\s*(?:""(?<1>[^""]*)""|(?<1>[^\s>]+))[^>]*>(?<2>[^<]*)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
                        for (System.Text.RegularExpressions.Match m1 = r1.Match(stBuffer); m1.Success; m1 = m1.NextMatch())
                        {
                            // Keeps any value that contains "http" anywhere, so relative links are
                            // dropped but a query that embeds an absolute URL is kept.
                            if (m1.Groups[1].Value.Contains("http"))
                            {
                                ListBox3.Items.Add(m1.Groups[1].Value.Replace("'", ""));
                            }
                        }
                    }
                }
                // Pumps UI messages on every line so the stop control can set canceled while the
                // loop runs on the UI thread.
                Application.DoEvents();
                if (canceled)
                {
                    MessageBox.Show(this, "処理を中断しました！");
                    break;
                }
            }
            sr.Close();
            ListBox3.Visible = true;
            list1.Text = Conversions.ToString(ListBox3.Items.Count);
            teisi.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        private void Button19_Click(object sender, EventArgs e)
        {
            // Requires at least 12 characters starting with "http" before it tries to build a Uri.
            // Shorter or other input does nothing.
            if (TextBox4.Text.Length >= 12 && TextBox4.Text.Substring(0, 4) == "http")
            {
                this.Cursor = Cursors.WaitCursor;
                teisi.Enabled = true;
                canceled = false;

                // teisi, the cursor and the count are restored in
                // downloadClient_DownloadFileCompleted and not here, because the download runs
                // asynchronously.
                System.Uri weburi = new System.Uri(TextBox4.Text);
                // A new WebClient is created on every click, and the handler is attached to that
                // new instance only. Setting Proxy to null makes the download connect directly.
                // The page is saved as "temp.txt" under the current working directory.
                downloadClient = new System.Net.WebClient();
                downloadClient.Proxy = null;
                //非同期ダウンロード、完了時のイベントハンドラを追加
                downloadClient.DownloadFileCompleted += (downloadClient_DownloadFileCompleted);
                //非同期ダウンロードを開始
                downloadClient.DownloadFileAsync(weburi, "temp.txt");
            }
        }

        /// <summary>
        /// Runs when the download finishes. On an error it shows the message, and on cancellation
        /// it parses nothing. In every case it updates list1, disables teisi and restores the
        /// cursor.
        /// </summary>
        private void downloadClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message);
            }
            else if (e.Cancelled == false)
            {
                // テキストファイルを開く
                if (RadioButton10.Checked)
                {
                    ListBox3.Items.Clear();
                }
                System.IO.StreamReader sr = new System.IO.StreamReader("temp.txt", System.Text.Encoding.Default);
                // 終端まで読み込む
                string stBuffer;
                while ((stBuffer = sr.ReadLine()) != null)
                {
                    if (stBuffer.Length > 10)
                    {
                        // The page is always parsed with the HTML anchor pattern, whatever
                        // RadioButton8 says. The pattern is the same one ListfileGO uses.
                        System.Text.RegularExpressions.Regex r1 = new System.Text.RegularExpressions.Regex(@"<a\s+[^>]*href\s*=\s*(?:""(?<1>[^""]*)""|(?<1>[^\s>]+))[^>]*>(?<2>[^<]*)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
                        for (System.Text.RegularExpressions.Match m1 = r1.Match(stBuffer); m1.Success; m1 = m1.NextMatch())
                        {
                            if (m1.Groups[1].Value.Contains("http"))
                            {
                                ListBox3.Items.Add(m1.Groups[1].Value.Replace("'", ""));
                            }
                        }
                    }
                    Application.DoEvents();
                    if (canceled)
                    {
                        MessageBox.Show(this, "処理を中断しました！");
                        break;
                    }
                }
                sr.Close();
                // The temporary file is deleted after a cancel too, because the break only leaves
                // the read loop.
                System.IO.File.Delete("temp.txt");
            }
            list1.Text = Conversions.ToString(ListBox3.Items.Count);
            teisi.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            // list1 holds the ListBox3 count as text. A count of zero skips the dialog.
            if (Conversions.ToDouble(list1.Text) > 0)
            {
                // SaveFileDialogクラスのインスタンスを作成
                var sfd = this.SaveFileDialog1;

                // 現在のディレクトリを保存するようにする
                sfd.RestoreDirectory = true;

                // すでに存在しているファイル名を指定したとき警告する
                // デフォルトでTrueなので指定する必要はない
                sfd.OverwritePrompt = true;

                // [ファイルの種類]ボックスに表示される選択肢を指定する
                sfd.Filter = "テキストファイル（*.txt）|*.txt|すべてのファイル（*.*）|*.*";

                sfd = null;
                DialogResult result = SaveFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // OKボタンがクリックされたとき
                    string stb = System.IO.Path.GetFullPath(SaveFileDialog1.FileName);
                    // テキストファイルを作成
                    System.IO.StreamWriter sw = System.IO.File.CreateText(stb);
                    for (i = 0; i <= ListBox3.Items.Count - 1; i++)
                    {
                        sw.WriteLine(ListBox3.Items[i]);
                    }
                    sw.Close();
                }
            }
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            // Same as Button9_Click, but for ListBox4 with list2 as its count.
            if (Conversions.ToDouble(list2.Text) > 0)
            {
                // SaveFileDialogクラスのインスタンスを作成
                var sfd = this.SaveFileDialog1;

                // 現在のディレクトリを保存するようにする
                sfd.RestoreDirectory = true;

                // すでに存在しているファイル名を指定したとき警告する
                // デフォルトでTrueなので指定する必要はない
                sfd.OverwritePrompt = true;

                // [ファイルの種類]ボックスに表示される選択肢を指定する
                sfd.Filter = "テキストファイル（*.txt）|*.txt|すべてのファイル（*.*）|*.*";

                sfd = null;
                DialogResult result = SaveFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // OKボタンがクリックされたとき
                    string stb = System.IO.Path.GetFullPath(SaveFileDialog1.FileName);
                    // テキストファイルを作成
                    System.IO.StreamWriter sw = System.IO.File.CreateText(stb);
                    for (i = 0; i <= ListBox4.Items.Count - 1; i++)
                    {
                        sw.WriteLine(ListBox4.Items[i]);
                    }
                    sw.Close();
                }
            }
        }

        private void Button11_Click(object sender, EventArgs e)
        {
            if (ListBox3.Items.Count != 0)
            {
                // Assigns each index in turn. In a multi-selection SelectionMode each assignment
                // adds to the selection, and in single-selection mode only the last item stays
                // selected.
                for (i = 0; i <= ListBox3.Items.Count - 1; i++)
                {
                    ListBox3.SelectedIndex = i;
                }
            }
        }

        private void Button14_Click(object sender, EventArgs e)
        {
            if (ListBox4.Items.Count != 0)
            {
                for (i = 0; i <= ListBox4.Items.Count - 1; i++)
                {
                    ListBox4.SelectedIndex = i;
                }
            }
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            // Assigning null clears the current selection.
            ListBox3.SelectedItem = null;
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            ListBox4.SelectedItem = null;
        }

        /// <summary>
        /// Removes the selected URLs from ListBox3 and drives Bar2 with the number removed. When
        /// every item is selected, Clear does it in one step. ListBox3 is disabled so the selection
        /// cannot change while items are removed.
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)
        {
            if (ListBox3.SelectedItems.Count != 0)
            {
                Bar2.Maximum = ListBox3.Items.Count;
                Bar2.Value = 0;
                this.Cursor = Cursors.WaitCursor;
                teisi.Enabled = true;
                canceled = false;
                ListBox3.Enabled = false;
                if (ListBox3.Items.Count == ListBox3.SelectedItems.Count)
                {
                    ListBox3.Items.Clear();
                }
                else
                {
                    // The count is taken before the loop because SelectedItems shrinks with each
                    // removal. Each pass removes the current SelectedItem, which is the first
                    // selected item still present.
                    int lastSelected = ListBox3.SelectedItems.Count - 1;
                    for (int j = 0; j <= lastSelected; j++)
                    {
                        ListBox3.Items.Remove(ListBox3.SelectedItem);
                        Application.DoEvents();
                        if (canceled)
                        {
                            MessageBox.Show(this, "処理を中断しました！");
                            break;
                        }
                        // Bar2.Maximum was set to the full item count, and removals never exceed
                        // it, so this increment stays within range.
                        Bar2.Value += 1;
                    }
                }
                list1.Text = Conversions.ToString(ListBox3.Items.Count);
                ListBox3.Enabled = true;
                Bar2.Value = 0;
                teisi.Enabled = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void Button16_Click(object sender, EventArgs e)
        {
            if (ListBox4.SelectedItems.Count != 0)
            {
                // Same as Button13_Click, but for ListBox4, with list2 updated at the end.
                Bar2.Maximum = ListBox4.Items.Count;
                Bar2.Value = 0;
                this.Cursor = Cursors.WaitCursor;
                teisi.Enabled = true;
                canceled = false;
                ListBox4.Enabled = false;
                if (ListBox4.Items.Count == ListBox4.SelectedItems.Count)
                {
                    ListBox4.Items.Clear();
                }
                else
                {
                    int lastSelected = ListBox4.SelectedItems.Count - 1;
                    for (int j = 0; j <= lastSelected; j++)
                    {
                        ListBox4.Items.Remove(ListBox4.SelectedItem);
                        Application.DoEvents();
                        if (canceled)
                        {
                            MessageBox.Show(this, "処理を中断しました！");
                            break;
                        }
                        Bar2.Value += 1;
                    }
                }
                list2.Text = Conversions.ToString(ListBox4.Items.Count);
                ListBox4.Enabled = true;
                Bar2.Value = 0;
                teisi.Enabled = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void ListBox1_Click(object sender, EventArgs e)
        {
            //マウスカーソルの座標が含まれるリストボックスの行番号を取得
            int indexNum = ListBox1.PointToClient(System.Windows.Forms.Cursor.Position).Y / ListBox1.ItemHeight;
            int topIndex = ListBox1.TopIndex;
            //リストボックスの行番号への参照がある場合、netファイルを取得
            if (ListBox1.Items.Count > indexNum + topIndex && Strings.Len(ListBox1.Items[indexNum + topIndex]) != 0)
            {
                // The file path is TextBox1 + the text of the root node of TreeView1 + "\" + the
                // item text.
                string url = Conversions.ToString(Operators.ConcatenateObject(TextBox1.Text + TreeView1.Nodes[0].Text + @"\", ListBox1.Items[indexNum + topIndex]));
                //netファイルを開いてURL=の行を取得
                System.IO.StreamReader sr = new System.IO.StreamReader(url);
                dami = sr.ReadLine();
                // Reads lines until one starts with "URL=", compared case-sensitively. If no such
                // line exists, the last line read is used.
                while (sr.Peek() > -1 && Operators.CompareString(Strings.Left(dami, 4), "URL=", false) != 0)
                    dami = sr.ReadLine();
                // For a line such as "URL=abc" the '=' is at index 3, so chekurl shows "abc".
                byte num = (byte)dami.IndexOf("=");
                //netファイルからリンク先URLを取得
                chekurl.Text = dami.Substring(num + 1, dami.Length - num - 1);
                sr.Close();
            }
        }

        /// <summary>
        /// Same lookup as ListBox1_Click, applied to ListBox2.
        /// </summary>
        private void ListBox2_Click(object sender, EventArgs e)
        {
            int indexNum = ListBox2.PointToClient(System.Windows.Forms.Cursor.Position).Y / ListBox2.ItemHeight;
            int topIndex = ListBox2.TopIndex;
            if (ListBox2.Items.Count > indexNum + topIndex && Strings.Len(ListBox2.Items[indexNum + topIndex]) != 0)
            {
                string url = Conversions.ToString(Operators.ConcatenateObject(TextBox1.Text + TreeView1.Nodes[0].Text + @"\", ListBox2.Items[indexNum + topIndex]));
                System.IO.StreamReader sr = new System.IO.StreamReader(url);
                dami = sr.ReadLine();
                while (sr.Peek() > -1 && Operators.CompareString(Strings.Left(dami, 4), "URL=", false) != 0)
                    dami = sr.ReadLine();
                byte num = (byte)dami.IndexOf("=");
                chekurl.Text = dami.Substring(num + 1, dami.Length - num - 1);
                sr.Close();
            }
        }

        /// <summary>
        /// Finds the row under the cursor the same way as the click handlers. It then passes the
        /// full file path to Process.Start through late binding, which hands the file to the shell
        /// to open.
        /// </summary>
        private void ListBox2_DoubleClick(object sender, EventArgs e)
        {
            int indexNum = ListBox2.PointToClient(System.Windows.Forms.Cursor.Position).Y / ListBox2.ItemHeight;
            int topIndex = ListBox2.TopIndex;
            if (ListBox2.Items.Count > indexNum + topIndex && Strings.Len(ListBox2.Items[indexNum + topIndex]) != 0)
            {
                NewLateBinding.LateCall(null, typeof(System.Diagnostics.Process), "Start", new object[] { Operators.ConcatenateObject(TextBox1.Text + TreeView1.Nodes[0].Text + @"\", ListBox2.Items[indexNum + topIndex]) }, null, null, null, true);
            }
        }

        /// <summary>
        /// Passes the URL text under the cursor to Process.Start, so it opens with the system's
        /// default handler for that URL.
        /// </summary>
        private void ListBox4_DoubleClick(object sender, EventArgs e)
        {
            int indexNum = ListBox4.PointToClient(System.Windows.Forms.Cursor.Position).Y / ListBox4.ItemHeight;
            int topIndex = ListBox4.TopIndex;
            if (ListBox4.Items.Count > indexNum + topIndex && Strings.Len(ListBox4.Items[indexNum + topIndex]) != 0)
            {
                object[] Args = new object[1];
                {
                    var items = ListBox4.Items;
                    Args[0] = RuntimeHelpers.GetObjectValue(items[indexNum + topIndex]);
                    // CopyBack asks the late binder to report a by-reference argument. If the
                    // binder marks the argument as copied back, the list item is reassigned from
                    // Args[0].
                    bool[] CopyBack = new bool[1];
                    CopyBack[0] = true;
                    NewLateBinding.LateCall(null, typeof(System.Diagnostics.Process), "Start", Args, null, null, CopyBack, true);
                    if (CopyBack[0])
                    {
                        items[indexNum + topIndex] = RuntimeHelpers.GetObjectValue(Args[0]);
                    }
                }
            }
        }

        /// <summary>
        /// When RadioButton4 is unchecked, RadioButton7 is checked before GroupBox3 is disabled, so
        /// the disabled group always keeps a known choice.
        /// </summary>
        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton4.Checked)
            {
                GroupBox3.Enabled = true;
            }
            else
            {
                RadioButton7.Checked = true;
                GroupBox3.Enabled = false;
            }
        }

        /// <summary>
        /// Removes duplicate URLs from ListBox3. Sorting puts equal strings next to each other, and
        /// the loop then walks from the end, deleting earlier neighbours that are equal to the
        /// current item (case-sensitive).
        /// </summary>
        private void Button17_Click(object sender, EventArgs e)
        {
            if (ListBox3.Items.Count > 1)
            {
                this.Cursor = Cursors.WaitCursor;
                ListBox3.Sorted = true;
                string dami1 = "";
                int hatteiX;
                // Example: [a,b,b,b,c]. At index 4 "c" differs from "b". At index 3, index 2 is
                // removed, then index 1, and hatteiX drops with each removal so it still points at
                // "b". The result is [a,b,c].
                for (hatteiX = ListBox3.Items.Count - 1; hatteiX >= 1; hatteiX += -1)
                {
                    dami1 = Conversions.ToString(ListBox3.Items[hatteiX]);
                    for (int Rx = hatteiX - 1; Rx >= 0; Rx += -1)
                    {
                        if (!Operators.ConditionalCompareObjectEqual(dami1, ListBox3.Items[Rx], false))
                            break;
                        ListBox3.Items.RemoveAt(Rx);
                        hatteiX -= 1;
                        // A count of 1 means every item was equal, and both loops stop.
                        if (ListBox3.Items.Count == 1)
                        {
                            break;
                        }
                    }
                    if (ListBox3.Items.Count == 1)
                        break;
                }
                // Turning Sorted off does not restore the earlier order, so the list stays sorted.
                ListBox3.Sorted = false;
                list1.Text = Conversions.ToString(ListBox3.Items.Count);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts the link check. Label19 acts as a counter: it starts at "*", and each of the
        /// three workers adds a "*" when it finds nothing left to do, so "****" means all have
        /// stopped. The controls that could change ListBox3 are disabled until then.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            if (ListBox3.Items.Count == 0)
            {
                return;
            }
            Bar2.Maximum = ListBox3.Items.Count;
            Bar2.Value = 0;
            ListBox3.SelectedItem = null;
            this.Cursor = Cursors.WaitCursor;
            teisi.Enabled = true;
            canceled = false;
            Button8.Enabled = false;
            ListBox3.Enabled = false;
            Button17.Enabled = false;
            Button19.Enabled = false;
            Application.DoEvents();
            Label19.Text = "*";
            cancelA = false;
            cancelB = false;
            cancelC = false;
            // The argument 100 is not read by the DoWork handlers shown.
            BackgroundWorker4.RunWorkerAsync(100);
            BackgroundWorker5.RunWorkerAsync(100);
            BackgroundWorker6.RunWorkerAsync(100);
        }

        /// <summary>
        /// Restores the controls after the check ends, either because all three workers have
        /// stopped or because a completion handler wrote "****" directly after a cancel.
        /// </summary>
        private void Label19_TextChanged(object sender, EventArgs e)
        {
            if (Label19.Text == "****")
            {
                ListBox3.Enabled = true;
                Button17.Enabled = true;
                Button19.Enabled = true;
                Button8.Enabled = true;
                Bar2.Value = 0;
                teisi.Enabled = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Claims one URL and requests it with a direct connection, since DefaultWebProxy is
        /// cleared. Under dataLock it looks only at the first three items and takes the first one
        /// not held by workers 5 or 6. With three workers at most two are held, so a URL is found
        /// unless the list is shorter.
        /// </summary>
        private void BackgroundWorker4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Net.WebRequest.DefaultWebProxy = null;
            if (ListBox3.Items.Count == 0)
            {
                cancelA = true;
                BackgroundWorker4.CancelAsync();
                return;
            }
            dataA[0] = "";
            dataA[2] = "";
            int i = 0;
            lock (dataLock)
            {
                while (ListBox3.Items.Count > i && i <= 2)
                {
                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(ListBox3.Items[i], dataB[0], false), Operators.CompareObjectNotEqual(ListBox3.Items[i], dataC[0], false))))
                    {
                        dataA[0] = Conversions.ToString(ListBox3.Items[i]);
                        break;
                    }
                    i += 1;
                }
            }
            // When no URL was claimed, cancelA tells the completion handler to add its "*" and not
            // restart.
            if (Strings.Len(dataA[0]) == 0)
            {
                cancelA = true;
                BackgroundWorker4.CancelAsync();
                return;
            }
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(dataA[0]);
            System.Net.HttpWebResponse response = null;
            try
            {
                // A normal response clears hanteiA. A WebException sets hanteiA, and only an HTTP
                // protocol error stores the numeric status code, such as "404", in dataA[2]. Other
                // failures, such as name lookup errors or timeouts, leave dataA[2] empty.
                response = (System.Net.HttpWebResponse)request.GetResponse();
                hanteiA = false;
            }
            catch (System.Net.WebException ex)
            {
                if (response == null)
                {
                    hanteiA = true;
                    if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        var res = (System.Net.HttpWebResponse)ex.Response;
                        dataA[2] = Conversions.ToString((int)res.StatusCode);
                        res.Close();
                    }
                }
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                    hanteiA = false;
                }
            }
            BackgroundWorker4.CancelAsync();
        }

        /// <summary>
        /// Runs on the UI thread after each check. It records a 404 in ListBox4, removes the
        /// checked URL from ListBox3 and starts the worker again. The worker can be restarted from
        /// here because it is no longer busy once this handler runs.
        /// </summary>
        private void BackgroundWorker4_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The worker stops for good here by adding its "*". After three such stops Label19
            // reads "****".
            if ((ListBox3.Items.Count == 0) | cancelA)
            {
                Label19.Text = Label19.Text + "*";
                return;
            }
            Application.DoEvents();
            // On cancel it stops all three workers and writes "****" at once, which triggers the
            // control restore in Label19_TextChanged.
            if (canceled)
            {
                BackgroundWorker4.CancelAsync();
                BackgroundWorker5.CancelAsync();
                BackgroundWorker6.CancelAsync();
                Label19.Text = "****";
                MessageBox.Show(this, "処理を中断しました！");
                return;
            }
            // Only a failed request whose status code is exactly 404 is moved to ListBox4. Other
            // errors are dropped, because the URL is still removed below.
            if (hanteiA && dataA[2] == "404")
            {
                ListBox4.Items.Add(dataA[0]);
            }
            if (ListBox3.Items.Count != 0)
            {
                // The lock keeps this removal from overlapping another worker's scan of the first
                // three items.
                lock (dataLock) ListBox3.Items.Remove(dataA[0]);
                if (ListBox3.Items.Count != 0)
                {
                    // Bar2 is not advanced for the removal that empties the list.
                    Bar2.Value += 1;
                }
                list1.Text = Conversions.ToString(ListBox3.Items.Count);
                list2.Text = Conversions.ToString(ListBox4.Items.Count);
                BackgroundWorker4.RunWorkerAsync(50);
            }
        }

        /// <summary>
        /// Same as BackgroundWorker4_DoWork, but it skips URLs held by workers 4 and 6 and writes
        /// to dataB, hanteiB and cancelB.
        /// </summary>
        private void BackgroundWorker5_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Net.WebRequest.DefaultWebProxy = null;
            if (ListBox3.Items.Count == 0)
            {
                cancelB = true;
                BackgroundWorker5.CancelAsync();
                return;
            }
            dataB[0] = "";
            dataB[2] = "";
            int i = 0;
            lock (dataLock)
            {
                while (ListBox3.Items.Count > i && i <= 2)
                {
                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(ListBox3.Items[i], dataA[0], false), Operators.CompareObjectNotEqual(ListBox3.Items[i], dataC[0], false))))
                    {
                        dataB[0] = Conversions.ToString(ListBox3.Items[i]);
                        break;
                    }
                    i += 1;
                }
            }
            if (Strings.Len(dataB[0]) == 0)
            {
                cancelB = true;
                BackgroundWorker5.CancelAsync();
                return;
            }
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(dataB[0]);
            System.Net.HttpWebResponse response = null;
            try
            {
                response = (System.Net.HttpWebResponse)request.GetResponse();
                hanteiB = false;
            }
            catch (System.Net.WebException ex)
            {
                if (response == null)
                {
                    hanteiB = true;
                    if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        var res = (System.Net.HttpWebResponse)ex.Response;
                        dataB[2] = Conversions.ToString((int)res.StatusCode);
                        res.Close();
                    }
                }
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                    hanteiB = false;
                }
            }
            BackgroundWorker5.CancelAsync();
        }

        /// <summary>
        /// Same as BackgroundWorker4_RunWorkerCompleted, except that a cancel shows no message
        /// here.
        /// </summary>
        private void BackgroundWorker5_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if ((ListBox3.Items.Count == 0) | cancelB)
            {
                Label19.Text = Label19.Text + "*";
                return;
            }
            Application.DoEvents();
            if (canceled)
            {
                BackgroundWorker4.CancelAsync();
                BackgroundWorker5.CancelAsync();
                BackgroundWorker6.CancelAsync();
                Label19.Text = "****";
                return;
            }
            if (hanteiB && dataB[2] == "404")
            {
                ListBox4.Items.Add(dataB[0]);
            }
            if (ListBox3.Items.Count != 0)
            {
                lock (dataLock) ListBox3.Items.Remove(dataB[0]);
                if (ListBox3.Items.Count != 0)
                {
                    Bar2.Value += 1;
                }
                list1.Text = Conversions.ToString(ListBox3.Items.Count);
                list2.Text = Conversions.ToString(ListBox4.Items.Count);
                BackgroundWorker5.RunWorkerAsync(50);
            }
        }

        /// <summary>
        /// Same as BackgroundWorker4_DoWork, but it skips URLs held by workers 4 and 5 and writes
        /// to dataC, hanteiC and cancelC.
        /// </summary>
        private void BackgroundWorker6_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Net.WebRequest.DefaultWebProxy = null;
            if (ListBox3.Items.Count == 0)
            {
                cancelC = true;
                BackgroundWorker6.CancelAsync();
                return;
            }
            dataC[0] = "";
            dataC[2] = "";
            int i = 0;
            lock (dataLock)
            {
                while (ListBox3.Items.Count > i && i <= 2)
                {
                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(ListBox3.Items[i], dataA[0], false), Operators.CompareObjectNotEqual(ListBox3.Items[i], dataB[0], false))))
                    {
                        dataC[0] = Conversions.ToString(ListBox3.Items[i]);
                        break;
                    }
                    i += 1;
                }
            }
            if (Strings.Len(dataC[0]) == 0)
            {
                cancelC = true;
                BackgroundWorker6.CancelAsync();
                return;
            }
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(dataC[0]);
            System.Net.HttpWebResponse response = null;
            try
            {
                response = (System.Net.HttpWebResponse)request.GetResponse();
                hanteiC = false;
            }
            catch (System.Net.WebException ex)
            {
                if (response == null)
                {
                    hanteiC = true;
                    if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        var res = (System.Net.HttpWebResponse)ex.Response;
                        dataC[2] = Conversions.ToString((int)res.StatusCode);
                        res.Close();
                    }
                }
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                    hanteiC = false;
                }
            }
            BackgroundWorker6.CancelAsync();
        }

        /// <summary>
        /// Same as BackgroundWorker4_RunWorkerCompleted for worker 6, again with no message on
        /// cancel.
        /// </summary>
        private void BackgroundWorker6_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if ((ListBox3.Items.Count == 0) | cancelC)
            {
                Label19.Text = Label19.Text + "*";
                return;
            }
            Application.DoEvents();
            if (canceled)
            {
                BackgroundWorker4.CancelAsync();
                BackgroundWorker5.CancelAsync();
                BackgroundWorker6.CancelAsync();
                Label19.Text = "****";
                return;
            }
            if (hanteiC && dataC[2] == "404")
            {
                ListBox4.Items.Add(dataC[0]);
            }
            if (ListBox3.Items.Count != 0)
            {
                lock (dataLock) ListBox3.Items.Remove(dataC[0]);
                if (ListBox3.Items.Count != 0)
                {
                    Bar2.Value += 1;
                }
                list1.Text = Conversions.ToString(ListBox3.Items.Count);
                list2.Text = Conversions.ToString(ListBox4.Items.Count);
                BackgroundWorker6.RunWorkerAsync(50);
            }
        }
    }
}
