/*
 * Checks the links stored in shortcut files listed in ListBox1, running several background workers
 * side by side, and binds the remaining controls and workers to their handlers. Each link worker
 * claims one of the first three queued file names that no other worker holds, under dataLock. It
 * reads the file's line starting with URL= and requests that address, recording whether the
 * request failed and, for HTTP errors, the status code. Its completion handler then deletes or
 * lists the file when the code is 404, removes the name from the queue, updates the counters and
 * restarts the worker. The run ends once the queue is empty or canceled is set.
 * BackgroundWorker7_DoWork, which BackgroundWorker1 also runs, saves ComboBox2's text to settxt.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace リンク切れカッター;

public partial class Form1 : Form
{
    /// <summary>
    /// The dialog components raise nothing the form handles, so their setters only store the field.
    /// </summary>
    internal virtual OpenFileDialog OpenFileDialog1
    {
        [DebuggerNonUserCode]
        get => _OpenFileDialog1;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _OpenFileDialog1 = value;
    }

    internal virtual SaveFileDialog SaveFileDialog1
    {
        [DebuggerNonUserCode]
        get => _SaveFileDialog1;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _SaveFileDialog1 = value;
    }

    /// <summary>
    /// list2 and list1 are labels despite their names; no handler is attached to either.
    /// </summary>
    internal virtual Label list2
    {
        [DebuggerNonUserCode]
        get => _list2;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _list2 = value;
    }

    internal virtual Label list1
    {
        [DebuggerNonUserCode]
        get => _list1;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _list1 = value;
    }

    internal virtual Panel Panel3
    {
        [DebuggerNonUserCode]
        get => _Panel3;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Panel3 = value;
    }

    /// <summary>
    /// RadioButton4's Checked state decides, in BackgroundWorker1_RunWorkerCompleted, whether a
    /// file whose link answered 404 is sent to the recycle bin or only added to ListBox2; its
    /// CheckedChanged also runs RadioButton4_CheckedChanged.
    /// </summary>
    internal virtual RadioButton RadioButton4
    {
        [DebuggerNonUserCode]
        get => _RadioButton4;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // One delegate value is used for both removal and addition; delegate removal matches
            // by target and method, so the detach finds the handler attached by an earlier
            // assignment.
            EventHandler value2 = RadioButton4_CheckedChanged;
            if (_RadioButton4 != null)
            {
                _RadioButton4.CheckedChanged -= value2;
            }
            _RadioButton4 = value;
            if (_RadioButton4 != null)
            {
                _RadioButton4.CheckedChanged += value2;
            }
        }
    }

    internal virtual RadioButton RadioButton3
    {
        [DebuggerNonUserCode]
        get => _RadioButton3;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RadioButton3 = value;
    }

    internal virtual GroupBox GroupBox3
    {
        [DebuggerNonUserCode]
        get => _GroupBox3;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _GroupBox3 = value;
    }

    internal virtual RadioButton RadioButton7
    {
        [DebuggerNonUserCode]
        get => _RadioButton7;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RadioButton7 = value;
    }

    internal virtual RadioButton RadioButton6
    {
        [DebuggerNonUserCode]
        get => _RadioButton6;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RadioButton6 = value;
    }

    internal virtual RadioButton RadioButton5
    {
        [DebuggerNonUserCode]
        get => _RadioButton5;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RadioButton5 = value;
    }

    internal virtual Label Label15
    {
        [DebuggerNonUserCode]
        get => _Label15;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label15 = value;
    }

    internal virtual RadioButton RadioButton9
    {
        [DebuggerNonUserCode]
        get => _RadioButton9;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RadioButton9 = value;
    }

    /// <summary>
    /// RadioButton8's CheckedChanged runs RadioButton8_CheckedChanged on both checking and
    /// unchecking.
    /// </summary>
    internal virtual RadioButton RadioButton8
    {
        [DebuggerNonUserCode]
        get => _RadioButton8;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = RadioButton8_CheckedChanged;
            if (_RadioButton8 != null)
            {
                _RadioButton8.CheckedChanged -= value2;
            }
            _RadioButton8 = value;
            if (_RadioButton8 != null)
            {
                _RadioButton8.CheckedChanged += value2;
            }
        }
    }

    internal virtual Label Label16
    {
        [DebuggerNonUserCode]
        get => _Label16;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label16 = value;
    }

    internal virtual GroupBox GroupBox5
    {
        [DebuggerNonUserCode]
        get => _GroupBox5;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _GroupBox5 = value;
    }

    internal virtual RadioButton RadioButton11
    {
        [DebuggerNonUserCode]
        get => _RadioButton11;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RadioButton11 = value;
    }

    internal virtual RadioButton RadioButton10
    {
        [DebuggerNonUserCode]
        get => _RadioButton10;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _RadioButton10 = value;
    }

    internal virtual GroupBox GroupBox4
    {
        [DebuggerNonUserCode]
        get => _GroupBox4;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _GroupBox4 = value;
    }

    internal virtual Label Label17
    {
        [DebuggerNonUserCode]
        get => _Label17;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label17 = value;
    }

    /// <summary>
    /// Button17's Click runs Button17_Click.
    /// </summary>
    internal virtual Button Button17
    {
        [DebuggerNonUserCode]
        get => _Button17;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Button17_Click;
            if (_Button17 != null)
            {
                _Button17.Click -= value2;
            }
            _Button17 = value;
            if (_Button17 != null)
            {
                _Button17.Click += value2;
            }
        }
    }

    /// <summary>
    /// DoWork gets two handlers, and a multicast event runs them in subscription order. Every run
    /// of this worker therefore first checks one link in BackgroundWorker1_DoWork and then rewrites
    /// settxt in BackgroundWorker7_DoWork, including runs where the link check returned early.
    /// RunWorkerCompleted runs BackgroundWorker1_RunWorkerCompleted, which restarts the worker
    /// while ListBox1 still has items.
    /// </summary>
    internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1
    {
        [DebuggerNonUserCode]
        get => _BackgroundWorker1;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            System.ComponentModel.DoWorkEventHandler value2 = BackgroundWorker1_DoWork;
            System.ComponentModel.RunWorkerCompletedEventHandler value3 = BackgroundWorker1_RunWorkerCompleted;
            System.ComponentModel.DoWorkEventHandler value4 = BackgroundWorker7_DoWork;
            if (_BackgroundWorker1 != null)
            {
                _BackgroundWorker1.DoWork -= value2;
                _BackgroundWorker1.RunWorkerCompleted -= value3;
                _BackgroundWorker1.DoWork -= value4;
            }
            _BackgroundWorker1 = value;
            if (_BackgroundWorker1 != null)
            {
                _BackgroundWorker1.DoWork += value2;
                _BackgroundWorker1.RunWorkerCompleted += value3;
                _BackgroundWorker1.DoWork += value4;
            }
        }
    }

    /// <summary>
    /// BackgroundWorker2 runs BackgroundWorker2_DoWork, the dataB, hanteiB and cancelB copy of the
    /// first worker's link check, plus its own completion handler.
    /// </summary>
    internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker2
    {
        [DebuggerNonUserCode]
        get => _BackgroundWorker2;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            System.ComponentModel.RunWorkerCompletedEventHandler value2 = BackgroundWorker2_RunWorkerCompleted;
            System.ComponentModel.DoWorkEventHandler value3 = BackgroundWorker2_DoWork;
            if (_BackgroundWorker2 != null)
            {
                _BackgroundWorker2.RunWorkerCompleted -= value2;
                _BackgroundWorker2.DoWork -= value3;
            }
            _BackgroundWorker2 = value;
            if (_BackgroundWorker2 != null)
            {
                _BackgroundWorker2.RunWorkerCompleted += value2;
                _BackgroundWorker2.DoWork += value3;
            }
        }
    }

    /// <summary>
    /// BackgroundWorker3 is cancelled together with workers 1 and 2 when
    /// BackgroundWorker1_RunWorkerCompleted sees canceled. The other two link workers skip whatever
    /// item dataC[0] holds.
    /// </summary>
    internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker3
    {
        [DebuggerNonUserCode]
        get => _BackgroundWorker3;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            System.ComponentModel.RunWorkerCompletedEventHandler value2 = BackgroundWorker3_RunWorkerCompleted;
            System.ComponentModel.DoWorkEventHandler value3 = BackgroundWorker3_DoWork;
            if (_BackgroundWorker3 != null)
            {
                _BackgroundWorker3.RunWorkerCompleted -= value2;
                _BackgroundWorker3.DoWork -= value3;
            }
            _BackgroundWorker3 = value;
            if (_BackgroundWorker3 != null)
            {
                _BackgroundWorker3.RunWorkerCompleted += value2;
                _BackgroundWorker3.DoWork += value3;
            }
        }
    }

    /// <summary>
    /// Label18's text is used as a signal. BackgroundWorker1_RunWorkerCompleted appends "*" when it
    /// finds nothing left to do and sets "****" on cancel, and each such change runs
    /// Label18_TextChanged.
    /// </summary>
    internal virtual Label Label18
    {
        [DebuggerNonUserCode]
        get => _Label18;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Label18_TextChanged;
            if (_Label18 != null)
            {
                _Label18.TextChanged -= value2;
            }
            _Label18 = value;
            if (_Label18 != null)
            {
                _Label18.TextChanged += value2;
            }
        }
    }

    /// <summary>
    /// BackgroundWorker4 has its own DoWork and RunWorkerCompleted handlers, bound in the same way
    /// as workers 2 and 3.
    /// </summary>
    internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker4
    {
        [DebuggerNonUserCode]
        get => _BackgroundWorker4;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            System.ComponentModel.RunWorkerCompletedEventHandler value2 = BackgroundWorker4_RunWorkerCompleted;
            System.ComponentModel.DoWorkEventHandler value3 = BackgroundWorker4_DoWork;
            if (_BackgroundWorker4 != null)
            {
                _BackgroundWorker4.RunWorkerCompleted -= value2;
                _BackgroundWorker4.DoWork -= value3;
            }
            _BackgroundWorker4 = value;
            if (_BackgroundWorker4 != null)
            {
                _BackgroundWorker4.RunWorkerCompleted += value2;
                _BackgroundWorker4.DoWork += value3;
            }
        }
    }

    /// <summary>
    /// BackgroundWorker5 is bound to its own DoWork and RunWorkerCompleted handlers.
    /// </summary>
    internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker5
    {
        [DebuggerNonUserCode]
        get => _BackgroundWorker5;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            System.ComponentModel.RunWorkerCompletedEventHandler value2 = BackgroundWorker5_RunWorkerCompleted;
            System.ComponentModel.DoWorkEventHandler value3 = BackgroundWorker5_DoWork;
            if (_BackgroundWorker5 != null)
            {
                _BackgroundWorker5.RunWorkerCompleted -= value2;
                _BackgroundWorker5.DoWork -= value3;
            }
            _BackgroundWorker5 = value;
            if (_BackgroundWorker5 != null)
            {
                _BackgroundWorker5.RunWorkerCompleted += value2;
                _BackgroundWorker5.DoWork += value3;
            }
        }
    }

    /// <summary>
    /// BackgroundWorker6 is bound to its own DoWork and RunWorkerCompleted handlers.
    /// </summary>
    internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker6
    {
        [DebuggerNonUserCode]
        get => _BackgroundWorker6;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            System.ComponentModel.RunWorkerCompletedEventHandler value2 = BackgroundWorker6_RunWorkerCompleted;
            System.ComponentModel.DoWorkEventHandler value3 = BackgroundWorker6_DoWork;
            if (_BackgroundWorker6 != null)
            {
                _BackgroundWorker6.RunWorkerCompleted -= value2;
                _BackgroundWorker6.DoWork -= value3;
            }
            _BackgroundWorker6 = value;
            if (_BackgroundWorker6 != null)
            {
                _BackgroundWorker6.RunWorkerCompleted += value2;
                _BackgroundWorker6.DoWork += value3;
            }
        }
    }

    /// <summary>
    /// Label19's TextChanged runs Label19_TextChanged, so writing its Text from code triggers that
    /// handler too.
    /// </summary>
    internal virtual Label Label19
    {
        [DebuggerNonUserCode]
        get => _Label19;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Label19_TextChanged;
            if (_Label19 != null)
            {
                _Label19.TextChanged -= value2;
            }
            _Label19 = value;
            if (_Label19 != null)
            {
                _Label19.TextChanged += value2;
            }
        }
    }

    /// <summary>
    /// Button18's Click runs Button18_Click.
    /// </summary>
    internal virtual Button Button18
    {
        [DebuggerNonUserCode]
        get => _Button18;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Button18_Click;
            if (_Button18 != null)
            {
                _Button18.Click -= value2;
            }
            _Button18 = value;
            if (_Button18 != null)
            {
                _Button18.Click += value2;
            }
        }
    }

    internal virtual FolderBrowserDialog FolderBrowserDialog1
    {
        [DebuggerNonUserCode]
        get => _FolderBrowserDialog1;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _FolderBrowserDialog1 = value;
    }

    /// <summary>
    /// Button19's Click runs Button19_Click.
    /// </summary>
    internal virtual Button Button19
    {
        [DebuggerNonUserCode]
        get => _Button19;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Button19_Click;
            if (_Button19 != null)
            {
                _Button19.Click -= value2;
            }
            _Button19 = value;
            if (_Button19 != null)
            {
                _Button19.Click += value2;
            }
        }
    }

    internal virtual TextBox TextBox4
    {
        [DebuggerNonUserCode]
        get => _TextBox4;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _TextBox4 = value;
    }

    internal virtual Label Label20
    {
        [DebuggerNonUserCode]
        get => _Label20;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label20 = value;
    }

    /// <summary>
    /// Has a DoWork handler only, with no completion handler. That handler is the same
    /// BackgroundWorker7_DoWork that BackgroundWorker1 also runs.
    /// </summary>
    internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker7
    {
        [DebuggerNonUserCode]
        get => _BackgroundWorker7;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            System.ComponentModel.DoWorkEventHandler value2 = BackgroundWorker7_DoWork;
            if (_BackgroundWorker7 != null)
            {
                _BackgroundWorker7.DoWork -= value2;
            }
            _BackgroundWorker7 = value;
            if (_BackgroundWorker7 != null)
            {
                _BackgroundWorker7.DoWork += value2;
            }
        }
    }

    /// <summary>
    /// FavList is a list box with no handlers bound here.
    /// </summary>
    internal virtual ListBox FavList
    {
        [DebuggerNonUserCode]
        get => _FavList;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _FavList = value;
    }

    internal virtual Label Label22
    {
        [DebuggerNonUserCode]
        get => _Label22;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label22 = value;
    }

    internal virtual Label Label21
    {
        [DebuggerNonUserCode]
        get => _Label21;
        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Label21 = value;
    }

    /// <summary>
    /// Claims one queued file, pulls its URL= line and requests that address, leaving the result in
    /// dataA and hanteiA for BackgroundWorker1_RunWorkerCompleted. dataA[0] holds the file name,
    /// dataA[1] the address and dataA[2] the HTTP status code as text, or "" when there is none.
    /// </summary>
    private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        // A null default proxy makes WebRequest.Create calls anywhere in the process connect
        // directly instead of looking up a system proxy.
        System.Net.WebRequest.DefaultWebProxy = null;
        if (ListBox1.Items.Count == 0)
        {
            // cancelA tells the completion handler that nothing was checked, so it only appends
            // "*" to Label18 and does not restart.
            cancelA = true;
            BackgroundWorker1.CancelAsync();
            return;
        }
        // Clearing the old claim first frees the item this worker finished last, so it no longer
        // blocks the other workers while they pick.
        dataA[0] = "";
        dataA[1] = "";
        dataA[2] = "";
        int num = 0;
        lock (dataLock)
        {
            // Only indices 0 to 2 are tried, one per link worker. Example: items [a, b, c, d] with
            // dataB[0] = a and dataC[0] = b skip a and b and claim c.
            while (ListBox1.Items.Count > num && num <= 2)
            {
                if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(ListBox1.Items[num], dataB[0], TextCompare: false), Operators.CompareObjectNotEqual(ListBox1.Items[num], dataC[0], TextCompare: false))))
                {
                    dataA[0] = Conversions.ToString(ListBox1.Items[num]);
                    break;
                }
                checked
                {
                    num++;
                }
            }
        }
        // All of the first three items are held by the other workers, so nothing is claimed this
        // round.
        if (Strings.Len(dataA[0]) == 0)
        {
            cancelA = true;
            BackgroundWorker1.CancelAsync();
            return;
        }
        // The path is TextBox1.Text and the tree's first root text joined directly, then a
        // backslash and the file name; e.g. "C:\" + "Links" + "\" + "x.url" gives C:\Links\x.url.
        string path = TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + dataA[0];
        System.IO.StreamReader streamReader = new System.IO.StreamReader(path);
        string text = "";
        // Reads until a line starts with URL=, case-sensitive. If no line matches, text keeps the
        // last line read, or "" for an empty file.
        while (streamReader.Peek() > -1)
        {
            text = streamReader.ReadLine();
            if (Operators.CompareString(Strings.Left(text, 4), "URL=", TextCompare: false) == 0)
            {
                break;
            }
        }
        streamReader.Close();
        byte startIndex = checked((byte)text.IndexOf("="));
        dataA[1] = checked(text.Substring(startIndex + 1, text.Length - startIndex - 1));
        // The cast to HttpWebRequest succeeds only for http and https addresses; other schemes
        // throw InvalidCastException.
        System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(dataA[1]);
        System.Net.HttpWebResponse httpWebResponse = null;
        try
        {
            // Any response, whatever its status, means the link is reachable and hanteiA stays
            // false.
            httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
            hanteiA = false;
        }
        catch (System.Net.WebException projectError)
        {
            Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(projectError);
            System.Net.WebException ex = projectError;
            // The response variable is always null here, because GetResponse threw before the
            // assignment, so every WebException marks the link as failed.
            if (httpWebResponse == null)
            {
                hanteiA = true;
                // Only HTTP error replies carry a response and status code, e.g. a missing page
                // stores "404". DNS failures and timeouts leave dataA[2] as "", so they are not
                // treated as 404.
                if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    System.Net.HttpWebResponse httpWebResponse2 = (System.Net.HttpWebResponse)ex.Response;
                    dataA[2] = Conversions.ToString((int)httpWebResponse2.StatusCode);
                    httpWebResponse2.Close();
                }
            }
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }
        finally
        {
            // Closes a successful response to release its connection back to the pool.
            if (httpWebResponse != null)
            {
                httpWebResponse.Close();
                hanteiA = false;
            }
        }
        // CancelAsync only sets CancellationPending; this handler is already ending, so the
        // completion handler still runs normally.
        BackgroundWorker1.CancelAsync();
    }

    /// <summary>
    /// Runs after each BackgroundWorker1 round. It acts on a 404 result, drops the checked name
    /// from the queue, updates the counters and starts the next round, so one worker walks the
    /// whole queue a file at a time.
    /// </summary>
    private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        // The non-short-circuit | evaluates both sides; either an empty queue or a round that
        // claimed nothing ends this worker's chain.
        if (ListBox1.Items.Count == 0 | cancelA)
        {
            Label18.Text += "*";
            return;
        }
        // DoEvents processes pending window messages first, so input queued during the round can
        // take effect before canceled is read.
        Application.DoEvents();
        if (canceled)
        {
            BackgroundWorker1.CancelAsync();
            BackgroundWorker2.CancelAsync();
            BackgroundWorker3.CancelAsync();
            Label18.Text = "****";
            MessageBox.Show(this, "処理を中断しました！");
            return;
        }
        // Only a failed request that returned status 404 counts as a broken link; other codes and
        // network errors keep the file.
        if (hanteiA && Operators.CompareString(dataA[2], "404", TextCompare: false) == 0)
        {
            if (RadioButton4.Checked)
            {
                // Sends the shortcut file to the recycle bin and shows a dialog only on error, so
                // deleted files can still be restored.
                リンク切れカッター.My.MyProject.Computer.FileSystem.DeleteFile(TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + dataA[0], Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
            }
            else
            {
                ListBox2.Items.Add(dataA[0]);
            }
        }
        if (ListBox1.Items.Count != 0)
        {
            // Removing under dataLock keeps the other workers from indexing ListBox1 while its
            // items shift.
            lock (dataLock) ListBox1.Items.Remove(dataA[0]);
            if (ListBox1.Items.Count != 0)
            {
                // The bar is not stepped for the last item, so its final Value is one less than
                // the number of items processed.
                checked { Bar2.Value++; }
            }
            Label4.Text = Conversions.ToString(ListBox1.Items.Count);
            Label5.Text = Conversions.ToString(ListBox2.Items.Count);
            // A worker is no longer busy when RunWorkerCompleted is raised, so RunWorkerAsync can
            // start the next round here. BackgroundWorker1_DoWork does not read the argument 50.
            BackgroundWorker1.RunWorkerAsync(50);
        }
    }

    /// <summary>
    /// Same steps as BackgroundWorker1_DoWork, using dataB, hanteiB and cancelB; it skips items
    /// claimed in dataA[0] or dataC[0].
    /// </summary>
    private void BackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        System.Net.WebRequest.DefaultWebProxy = null;
        if (ListBox1.Items.Count == 0)
        {
            cancelB = true;
            BackgroundWorker2.CancelAsync();
            return;
        }
        dataB[0] = "";
        dataB[1] = "";
        dataB[2] = "";
        int num = 0;
        lock (dataLock)
        {
            while (ListBox1.Items.Count > num && num <= 2)
            {
                // Compares against dataA[0] and dataC[0] under dataLock, so this worker and
                // BackgroundWorker1 never claim the same file in one round.
                if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(ListBox1.Items[num], dataA[0], TextCompare: false), Operators.CompareObjectNotEqual(ListBox1.Items[num], dataC[0], TextCompare: false))))
                {
                    dataB[0] = Conversions.ToString(ListBox1.Items[num]);
                    break;
                }
                checked
                {
                    num++;
                }
            }
        }
        // Nothing unclaimed among the first three items, so cancelB is set and no request is made.
        if (Strings.Len(dataB[0]) == 0)
        {
            cancelB = true;
            BackgroundWorker2.CancelAsync();
            return;
        }
        string path = TextBox1.Text + TreeView1.Nodes[0].Text + "\\" + dataB[0];
        System.IO.StreamReader streamReader = new System.IO.StreamReader(path);
        string text = "";
        while (streamReader.Peek() > -1)
        {
            text = streamReader.ReadLine();
            if (Operators.CompareString(Strings.Left(text, 4), "URL=", TextCompare: false) == 0)
            {
                break;
            }
        }
        streamReader.Close();
        // Same index rule as BackgroundWorker1_DoWork: index 3 for a URL= line, and an
        // OverflowException when "=" is missing or past index 255.
        byte startIndex = checked((byte)text.IndexOf("="));
        dataB[1] = checked(text.Substring(startIndex + 1, text.Length - startIndex - 1));
        System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(dataB[1]);
        System.Net.HttpWebResponse httpWebResponse = null;
        try
        {
            httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
            hanteiB = false;
        }
        catch (System.Net.WebException projectError)
        {
            Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(projectError);
            System.Net.WebException ex = projectError;
            if (httpWebResponse == null)
            {
                hanteiB = true;
                if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    System.Net.HttpWebResponse httpWebResponse2 = (System.Net.HttpWebResponse)ex.Response;
                    dataB[2] = Conversions.ToString((int)httpWebResponse2.StatusCode);
                    httpWebResponse2.Close();
                }
            }
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }
        finally
        {
            if (httpWebResponse != null)
            {
                httpWebResponse.Close();
                hanteiB = false;
            }
        }
        BackgroundWorker2.CancelAsync();
    }

    /// <summary>
    /// Overwrites the file named by settxt with ComboBox2.Text as its only line.
    /// </summary>
    private void BackgroundWorker7_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        // append is false, so earlier content is replaced. Encoding.UTF8 also writes a byte order
        // mark at the start of the new file.
        System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(settxt, false, System.Text.Encoding.UTF8);
        streamWriter.WriteLine(ComboBox2.Text);
        streamWriter.Close();
    }
}
