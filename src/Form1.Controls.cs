/*
 * Wraps each of the form's controls in a property whose setter keeps the control's event
 * subscriptions in step with the field behind it. Every setter first detaches this form's handlers
 * from the control currently stored, then stores the new control and attaches the same handlers to
 * it. Swapping or clearing a control therefore never leaves a stale subscription and never doubles
 * one. Getters only return the field. Controls whose events the form does not use get a setter
 * that just stores the field. All setters are marked Synchronized, which locks on the form
 * instance while a control is being rebound.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace リンク切れカッター
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Binds TreeView1 to two handlers. AfterCheck runs TreeView1_AfterCheck once a node's
        /// check box has changed, and AfterSelect runs TreeView1_AfterSelect once a node has become
        /// selected. The link-checking workers build file paths from TreeView1.Nodes[0].Text, so
        /// the tree's first root node must exist before any of them run.
        /// </summary>
        virtual internal System.Windows.Forms.TreeView TreeView1 {
            // DebuggerNonUserCode makes the debugger step over this accessor rather than into it;
            // every accessor in this file carries the same attribute, so stepping lands directly
            // in the handlers.
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _TreeView1;
            }
            // Synchronized holds a lock on this form instance for the whole setter, so two
            // assignments cannot interleave their detach and attach steps and leave handlers on
            // the wrong control.
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // Detach from the outgoing control first, or it would keep calling this form's
                // handlers after being replaced; on the first assignment the field is still null
                // and this step is skipped.
                if (_TreeView1 != null) {
                    _TreeView1.AfterCheck -= TreeView1_AfterCheck;
                    _TreeView1.AfterSelect -= TreeView1_AfterSelect;
                }
                // The field is stored between the two steps, so once the setter returns the stored
                // control is exactly the one that carries the subscriptions.
                _TreeView1 = value;
                // Assigning null leaves the field empty with nothing attached. Assigning the same
                // control again detaches and then reattaches, so it still ends with one
                // subscription per event rather than two.
                if (_TreeView1 != null) {
                    _TreeView1.AfterCheck += TreeView1_AfterCheck;
                    _TreeView1.AfterSelect += TreeView1_AfterSelect;
                }
            }
        }
        /// <summary>
        /// ListBox1 raises Click and SelectedIndexChanged, so a mouse click that changes the
        /// selection runs both ListBox1_Click and ListBox1_SelectedIndexChanged. The link workers
        /// treat ListBox1's items as the queue of file names still to check, and each claims one of
        /// the first three items under dataLock.
        /// </summary>
        virtual internal System.Windows.Forms.ListBox ListBox1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ListBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // Both handlers are removed from the old list box together, matching the pair
                // added below, so a later swap never leaves one of them behind.
                if (_ListBox1 != null) {
                    _ListBox1.Click -= ListBox1_Click;
                    _ListBox1.SelectedIndexChanged -= ListBox1_SelectedIndexChanged;
                }
                _ListBox1 = value;
                if (_ListBox1 != null) {
                    _ListBox1.Click += ListBox1_Click;
                    _ListBox1.SelectedIndexChanged += ListBox1_SelectedIndexChanged;
                }
            }
        }
        /// <summary>
        /// Button1's Click runs Button1_Click; this is the single-event form of the detach, store,
        /// attach setter that the buttons in this file share.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button1 != null) {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null) {
                    _Button1.Click += Button1_Click;
                }
            }
        }
        /// <summary>
        /// ImageList1 raises no event the form listens to, so its setter only stores the field; the
        /// labels, panels, group boxes, separators and tool strips below follow the same
        /// plain-store form.
        /// </summary>
        virtual internal System.Windows.Forms.ImageList ImageList1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ImageList1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ImageList1 = value;
            }
        }
        /// <summary>
        /// Button3's Click runs Button3_Click, rebound whenever a different button is assigned.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button3 != null) {
                    _Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 != null) {
                    _Button3.Click += Button3_Click;
                }
            }
        }
        /// <summary>
        /// Button5's Click runs Button5_Click; assigning null removes the subscription and attaches
        /// nothing.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button5 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button5;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button5 != null) {
                    _Button5.Click -= Button5_Click;
                }
                _Button5 = value;
                if (_Button5 != null) {
                    _Button5.Click += Button5_Click;
                }
            }
        }
        /// <summary>
        /// Button6's Click runs Button6_Click, with the same swap-and-rebind order as the other
        /// buttons.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button6 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button6;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button6 != null) {
                    _Button6.Click -= Button6_Click;
                }
                _Button6 = value;
                if (_Button6 != null) {
                    _Button6.Click += Button6_Click;
                }
            }
        }
        /// <summary>
        /// A Label kept under the name test; no handler is attached, so assigning it only replaces
        /// the field.
        /// </summary>
        virtual internal System.Windows.Forms.Label test {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _test;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _test = value;
            }
        }
        /// <summary>
        /// Label1, like the other plain labels, has no handler here; only its Text or layout is
        /// changed elsewhere.
        /// </summary>
        virtual internal System.Windows.Forms.Label Label1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label1 = value;
            }
        }
        virtual internal System.Windows.Forms.Label Label2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label2 = value;
            }
        }
        /// <summary>
        /// Label4 receives the count of items left in ListBox1 after each finished check in
        /// BackgroundWorker1_RunWorkerCompleted.
        /// </summary>
        virtual internal System.Windows.Forms.Label Label4 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label4;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label4 = value;
            }
        }
        /// <summary>
        /// Label5 receives the count of items in ListBox2 after each finished check, so it tracks
        /// how many broken links have been listed.
        /// </summary>
        virtual internal System.Windows.Forms.Label Label5 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label5;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label5 = value;
            }
        }
        /// <summary>
        /// CheckBox1 has no CheckedChanged subscription here, so its state only matters where code
        /// reads CheckBox1.Checked.
        /// </summary>
        virtual internal System.Windows.Forms.CheckBox CheckBox1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _CheckBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _CheckBox1 = value;
            }
        }
        /// <summary>
        /// ToolStrip1 is the container for tool strip items such as TextBox1; it raises nothing the
        /// form handles.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStrip ToolStrip1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStrip1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStrip1 = value;
            }
        }
        /// <summary>
        /// TextBox1 is a ToolStripTextBox, not a TextBox. The workers put its Text directly in
        /// front of TreeView1.Nodes[0].Text with no separator added between the two, so any
        /// separator must already be part of this text.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripTextBox TextBox1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _TextBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _TextBox1 = value;
            }
        }
        /// <summary>
        /// ListBox2 receives DoubleClick, Click and SelectedIndexChanged.
        /// BackgroundWorker1_RunWorkerCompleted adds a file name here when its link answered 404
        /// and RadioButton4 is not checked. A double click is preceded by a Click, so
        /// ListBox2_Click also runs for it.
        /// </summary>
        virtual internal System.Windows.Forms.ListBox ListBox2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ListBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // All three handlers come off the old list together; removing only some would
                // leave the old control still raising the rest into this form.
                if (_ListBox2 != null) {
                    _ListBox2.DoubleClick -= ListBox2_DoubleClick;
                    _ListBox2.Click -= ListBox2_Click;
                    _ListBox2.SelectedIndexChanged -= ListBox2_SelectedIndexChanged;
                }
                _ListBox2 = value;
                if (_ListBox2 != null) {
                    _ListBox2.DoubleClick += ListBox2_DoubleClick;
                    _ListBox2.Click += ListBox2_Click;
                    _ListBox2.SelectedIndexChanged += ListBox2_SelectedIndexChanged;
                }
            }
        }
        /// <summary>
        /// GroupBox1 only groups controls and has no events bound.
        /// </summary>
        virtual internal System.Windows.Forms.GroupBox GroupBox1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _GroupBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _GroupBox1 = value;
            }
        }
        /// <summary>
        /// RadioButton2's CheckedChanged runs RadioButton2_CheckedChanged. The event fires both
        /// when the button becomes checked and when it becomes unchecked, so the handler sees both
        /// transitions and has to read Checked to tell them apart.
        /// </summary>
        virtual internal System.Windows.Forms.RadioButton RadioButton2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _RadioButton2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_RadioButton2 != null) {
                    _RadioButton2.CheckedChanged -= RadioButton2_CheckedChanged;
                }
                _RadioButton2 = value;
                if (_RadioButton2 != null) {
                    _RadioButton2.CheckedChanged += RadioButton2_CheckedChanged;
                }
            }
        }
        /// <summary>
        /// RadioButton1 has no handler of its own; changes to it are only observed by reading
        /// RadioButton1.Checked.
        /// </summary>
        virtual internal System.Windows.Forms.RadioButton RadioButton1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _RadioButton1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _RadioButton1 = value;
            }
        }
        /// <summary>
        /// ToolStrip2 holds the chekurl, teisi and Bar2 items, going by their types; it raises
        /// nothing the form handles.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStrip ToolStrip2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStrip2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStrip2 = value;
            }
        }
        /// <summary>
        /// chekurl is a ToolStripTextBox with no handler attached, so its setter only stores the
        /// field.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripTextBox chekurl {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _chekurl;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _chekurl = value;
            }
        }
        /// <summary>
        /// teisi is a ToolStripButton whose Click runs teisi_Click, rebound on every assignment
        /// like the form's other buttons.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripButton teisi {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _teisi;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_teisi != null) {
                    _teisi.Click -= teisi_Click;
                }
                _teisi = value;
                if (_teisi != null) {
                    _teisi.Click += teisi_Click;
                }
            }
        }
        /// <summary>
        /// Bar2 is a ToolStripProgressBar. BackgroundWorker1_RunWorkerCompleted raises its Value by
        /// one per finished item in a checked block, and a ToolStripProgressBar throws when Value
        /// is set above Maximum, so the number of steps must stay within Maximum.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripProgressBar Bar2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Bar2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Bar2 = value;
            }
        }
        virtual internal System.Windows.Forms.GroupBox GroupBox2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _GroupBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _GroupBox2 = value;
            }
        }
        /// <summary>
        /// Button2's Click runs Button2_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button2 != null) {
                    _Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 != null) {
                    _Button2.Click += Button2_Click;
                }
            }
        }
        /// <summary>
        /// Label6 is a plain label with no handler.
        /// </summary>
        virtual internal System.Windows.Forms.Label Label6 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label6;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label6 = value;
            }
        }
        virtual internal System.Windows.Forms.Label Label3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label3 = value;
            }
        }
        /// <summary>
        /// TextBox3_TextChanged runs on every change to TextBox3's text, including changes made
        /// from code, not only on typing.
        /// </summary>
        virtual internal System.Windows.Forms.TextBox TextBox3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _TextBox3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_TextBox3 != null) {
                    _TextBox3.TextChanged -= TextBox3_TextChanged;
                }
                _TextBox3 = value;
                if (_TextBox3 != null) {
                    _TextBox3.TextChanged += TextBox3_TextChanged;
                }
            }
        }
        /// <summary>
        /// TextBox2 has no handler here, so its text is only read or written by code.
        /// </summary>
        virtual internal System.Windows.Forms.TextBox TextBox2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _TextBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _TextBox2 = value;
            }
        }
        virtual internal System.Windows.Forms.Label Label7 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label7;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label7 = value;
            }
        }
        virtual internal System.Windows.Forms.Label Label8 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label8;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label8 = value;
            }
        }
        /// <summary>
        /// ComboBox2's TextChanged event, not SelectedIndexChanged, is bound to
        /// ComboBox2_SelectedIndexChanged, so that handler runs for every typed character as well
        /// as for a pick from the list. KeyPress runs ComboBox2_KeyPress before the key's character
        /// reaches the text. BackgroundWorker7_DoWork writes ComboBox2.Text to the file named by
        /// settxt.
        /// </summary>
        virtual internal System.Windows.Forms.ComboBox ComboBox2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ComboBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // The two handlers are detached as a pair so an old combo box cannot keep
                // reporting text changes after being replaced.
                if (_ComboBox2 != null) {
                    _ComboBox2.TextChanged -= ComboBox2_SelectedIndexChanged;
                    _ComboBox2.KeyPress -= ComboBox2_KeyPress;
                }
                _ComboBox2 = value;
                if (_ComboBox2 != null) {
                    _ComboBox2.TextChanged += ComboBox2_SelectedIndexChanged;
                    _ComboBox2.KeyPress += ComboBox2_KeyPress;
                }
            }
        }
        /// <summary>
        /// Button4's Click runs Button4_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button4 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button4;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button4 != null) {
                    _Button4.Click -= Button4_Click;
                }
                _Button4 = value;
                if (_Button4 != null) {
                    _Button4.Click += Button4_Click;
                }
            }
        }
        virtual internal System.Windows.Forms.Label Label9 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label9;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label9 = value;
            }
        }
        virtual internal System.Windows.Forms.Label Label10 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label10;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label10 = value;
            }
        }
        /// <summary>
        /// Panel1 and Panel2 are layout containers with no handlers.
        /// </summary>
        virtual internal System.Windows.Forms.Panel Panel1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Panel1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Panel1 = value;
            }
        }
        virtual internal System.Windows.Forms.Panel Panel2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Panel2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Panel2 = value;
            }
        }
        /// <summary>
        /// Button7's Click runs Button7_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button7 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button7;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button7 != null) {
                    _Button7.Click -= Button7_Click;
                }
                _Button7 = value;
                if (_Button7 != null) {
                    _Button7.Click += Button7_Click;
                }
            }
        }
        /// <summary>
        /// ToolStripButton1's Click runs ToolStripButton1_Click, bound in the same way as teisi.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripButton ToolStripButton1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStripButton1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_ToolStripButton1 != null) {
                    _ToolStripButton1.Click -= ToolStripButton1_Click;
                }
                _ToolStripButton1 = value;
                if (_ToolStripButton1 != null) {
                    _ToolStripButton1.Click += ToolStripButton1_Click;
                }
            }
        }
        /// <summary>
        /// The three separators only divide tool strip items visually and raise nothing the form
        /// handles.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStripSeparator1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator1 = value;
            }
        }
        virtual internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStripSeparator3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator3 = value;
            }
        }
        virtual internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStripSeparator2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator2 = value;
            }
        }
        /// <summary>
        /// Button8's Click runs Button8_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button8 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button8;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button8 != null) {
                    _Button8.Click -= Button8_Click;
                }
                _Button8 = value;
                if (_Button8 != null) {
                    _Button8.Click += Button8_Click;
                }
            }
        }
        /// <summary>
        /// Only DoubleClick is bound on ListBox4, so single clicks and selection changes there run
        /// no handler of this form.
        /// </summary>
        virtual internal System.Windows.Forms.ListBox ListBox4 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ListBox4;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_ListBox4 != null) {
                    _ListBox4.DoubleClick -= ListBox4_DoubleClick;
                }
                _ListBox4 = value;
                if (_ListBox4 != null) {
                    _ListBox4.DoubleClick += ListBox4_DoubleClick;
                }
            }
        }
        /// <summary>
        /// ListBox3 handles drag and drop. DragEnter runs first when a drag crosses into the list,
        /// and the Effect it leaves on the event arguments decides whether DragDrop is raised at
        /// all. A drop also requires AllowDrop on the control, which this setter does not set.
        /// </summary>
        virtual internal System.Windows.Forms.ListBox ListBox3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ListBox3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // Both drag handlers are removed together, since DragDrop on an old list would
                // otherwise still reach this form.
                if (_ListBox3 != null) {
                    _ListBox3.DragDrop -= ListBox3_DragDrop;
                    _ListBox3.DragEnter -= ListBox3_DragEnter;
                }
                _ListBox3 = value;
                if (_ListBox3 != null) {
                    _ListBox3.DragDrop += ListBox3_DragDrop;
                    _ListBox3.DragEnter += ListBox3_DragEnter;
                }
            }
        }
        /// <summary>
        /// Button10's Click runs Button10_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button10 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button10;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button10 != null) {
                    _Button10.Click -= Button10_Click;
                }
                _Button10 = value;
                if (_Button10 != null) {
                    _Button10.Click += Button10_Click;
                }
            }
        }
        /// <summary>
        /// Button9's Click runs Button9_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button9 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button9;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button9 != null) {
                    _Button9.Click -= Button9_Click;
                }
                _Button9 = value;
                if (_Button9 != null) {
                    _Button9.Click += Button9_Click;
                }
            }
        }
        /// <summary>
        /// Label12 and Label11 are plain labels with no handlers.
        /// </summary>
        virtual internal System.Windows.Forms.Label Label12 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label12;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label12 = value;
            }
        }
        virtual internal System.Windows.Forms.Label Label11 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label11;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label11 = value;
            }
        }
        /// <summary>
        /// ToolStripButton2's Click runs ToolStripButton2_Click.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripButton ToolStripButton2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStripButton2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_ToolStripButton2 != null) {
                    _ToolStripButton2.Click -= ToolStripButton2_Click;
                }
                _ToolStripButton2 = value;
                if (_ToolStripButton2 != null) {
                    _ToolStripButton2.Click += ToolStripButton2_Click;
                }
            }
        }
        virtual internal System.Windows.Forms.Label Label13 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Label13;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label13 = value;
            }
        }
        /// <summary>
        /// ToolStripButton3's Click runs ToolStripButton3_Click.
        /// </summary>
        virtual internal System.Windows.Forms.ToolStripButton ToolStripButton3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _ToolStripButton3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_ToolStripButton3 != null) {
                    _ToolStripButton3.Click -= ToolStripButton3_Click;
                }
                _ToolStripButton3 = value;
                if (_ToolStripButton3 != null) {
                    _ToolStripButton3.Click += ToolStripButton3_Click;
                }
            }
        }
        /// <summary>
        /// Button16's Click runs Button16_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button16 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button16;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button16 != null) {
                    _Button16.Click -= Button16_Click;
                }
                _Button16 = value;
                if (_Button16 != null) {
                    _Button16.Click += Button16_Click;
                }
            }
        }
        /// <summary>
        /// Button13's Click runs Button13_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button13 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button13;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button13 != null) {
                    _Button13.Click -= Button13_Click;
                }
                _Button13 = value;
                if (_Button13 != null) {
                    _Button13.Click += Button13_Click;
                }
            }
        }
        /// <summary>
        /// Button15's Click runs Button15_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button15 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button15;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button15 != null) {
                    _Button15.Click -= Button15_Click;
                }
                _Button15 = value;
                if (_Button15 != null) {
                    _Button15.Click += Button15_Click;
                }
            }
        }
        /// <summary>
        /// Button12's Click runs Button12_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button12 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button12;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button12 != null) {
                    _Button12.Click -= Button12_Click;
                }
                _Button12 = value;
                if (_Button12 != null) {
                    _Button12.Click += Button12_Click;
                }
            }
        }
        /// <summary>
        /// Button14's Click runs Button14_Click.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button14 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button14;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button14 != null) {
                    _Button14.Click -= Button14_Click;
                }
                _Button14 = value;
                if (_Button14 != null) {
                    _Button14.Click += Button14_Click;
                }
            }
        }
        /// <summary>
        /// Button11's Click runs Button11_Click, the last of the rebinding button properties in
        /// this part of the class.
        /// </summary>
        virtual internal System.Windows.Forms.Button Button11 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return _Button11;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button11 != null) {
                    _Button11.Click -= Button11_Click;
                }
                _Button11 = value;
                if (_Button11 != null) {
                    _Button11.Click += Button11_Click;
                }
            }
        }
    }
}
