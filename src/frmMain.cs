/*
 * Runs the main window of a media editor that marks segments on a playing file, plays them, cuts
 * them out or keeps only them, and also joins whole files and splits one file into pieces. The
 * segments live only in the positions list: FillList rebuilds it sorted by start, each item's Tag
 * holds its Segment, and Segments reads them back from mItems. Marking keys, the fine tuner and
 * the frame buttons all share mSelStrt and mSelStop and end in FillList. The Timer polls the
 * player's position and, while mPlaySelected is set, jumps from one segment in mPlaySegments to
 * the next. Every file operation goes through an AbstractMediaHandler from MediaTypes; its output
 * collects in StrStd and StrErr until RunTool moves it into the trace. A file counts as loaded
 * only after the player's open-state event, so OpenMedia must come before any play, mark or save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Editor {
    public partial class frmMain : System.Windows.Forms.Form {

        /// <summary>
        /// The attribute names the property through which this field is reached; the same pairing
        /// holds for every underscored control field below.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Splitter1")]
        private Splitter _Splitter1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuPlaySel")]
        private MenuItem _mnuPlaySel;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuHelp")]
        private MenuItem _mnuHelp;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Timer")]
        private Timer _Timer;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem6")]
        private MenuItem _MenuItem6;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuPlayUns")]
        private MenuItem _mnuPlayUns;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Debugs")]
        private StatusBarPanel _Debugs;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuSaveX")]
        private MenuItem _mnuSaveX;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem5")]
        private MenuItem _MenuItem5;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem8")]
        private MenuItem _MenuItem8;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem4")]
        private MenuItem _MenuItem4;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ImageList1")]
        private ImageList _ImageList1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuTestSeg")]
        private MenuItem _mnuTestSeg;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("lvFiles")]
        private ListView _lvFiles;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("SegMenu")]
        private ContextMenu _SegMenu;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cOpen")]
        private ToolBarButton _cOpen;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem9")]
        private MenuItem _MenuItem9;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("chkAuto")]
        private CheckBox _chkAuto;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem10")]
        private MenuItem _MenuItem10;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem11")]
        private MenuItem _MenuItem11;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cRemove")]
        private ToolBarButton _cRemove;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cClear")]
        private ToolBarButton _cClear;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cJoin")]
        private ToolBarButton _cJoin;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Helper")]
        private HelpProvider _Helper;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MPcontrols")]
        private ucMPcontrols _MPcontrols;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cSort")]
        private ToolBarButton _cSort;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("chkDel")]
        private CheckBox _chkDel;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tabJoin")]
        private TabPage _tabJoin;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("statDur")]
        private StatusBarPanel _statDur;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuCheckUpdate")]
        private MenuItem _mnuCheckUpdate;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tabSplit")]
        private TabPage _tabSplit;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox1")]
        private GroupBox _GroupBox1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem3")]
        private MenuItem _MenuItem3;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("radTime")]
        private RadioButton _radTime;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem2")]
        private MenuItem _MenuItem2;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("statEnd")]
        private StatusBarPanel _statEnd;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("statStrt")]
        private StatusBarPanel _statStrt;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("colEnd")]
        private ColumnHeader _colEnd;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("colStart")]
        private ColumnHeader _colStart;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("radPieces")]
        private RadioButton _radPieces;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("lvPositions")]
        private ListView _lvPositions;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("panSegments")]
        private Panel _panSegments;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("radSize")]
        private RadioButton _radSize;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cSplit")]
        private Button _cSplit;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("rtfTrace")]
        private RichTextBox _rtfTrace;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("numSec")]
        private NumericUpDown _numSec;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mPlayer")]
        private AxWMPLib.AxWindowsMediaPlayer _mPlayer;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("numMin")]
        private NumericUpDown _numMin;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tabTrace")]
        private TabPage _tabTrace;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tabPlayer")]
        private TabPage _tabPlayer;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("numHr")]
        private NumericUpDown _numHr;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mainTabs")]
        private TabControl _mainTabs;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("numPcs")]
        private NumericUpDown _numPcs;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("dlgSaveFile")]
        private SaveFileDialog _dlgSaveFile;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label5")]
        private Label _Label5;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cbSize")]
        private ComboBox _cbSize;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tFile2Split")]
        private TextBox _tFile2Split;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label6")]
        private Label _Label6;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tSplitName")]
        private TextBox _tSplitName;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cSplitBrw")]
        private Button _cSplitBrw;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("dlgOpenFile")]
        private OpenFileDialog _dlgOpenFile;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label7")]
        private Label _Label7;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cUp")]
        private ToolBarButton _cUp;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuSave")]
        private MenuItem _mnuSave;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cDn")]
        private ToolBarButton _cDn;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("PanelFine")]
        private Panel _PanelFine;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("statPos")]
        private StatusBarPanel _statPos;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("statMain")]
        private StatusBarPanel _statMain;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("FineTuner")]
        private DoubleSlider _FineTuner;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cStrtFrRev")]
        private Button _cStrtFrRev;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("statBar")]
        private StatusBar _statBar;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cStrtFrFwd")]
        private Button _cStrtFrFwd;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cEndFrFwd")]
        private Button _cEndFrFwd;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cEndFrRev")]
        private Button _cEndFrRev;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label9")]
        private Label _Label9;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuInfo")]
        private MenuItem _mnuInfo;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ToolTips")]
        private ToolTip _ToolTips;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuExit")]
        private MenuItem _mnuExit;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("FineResolution")]
        private ucSlider _FineResolution;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("lSize")]
        private Label _lSize;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cInfo")]
        private ToolBarButton _cInfo;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tbJoin")]
        private ToolBar _tbJoin;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("CheckBox1")]
        private CheckBox _CheckBox1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tbTrace")]
        private ToolBar _tbTrace;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tcClearTrace")]
        private ToolBarButton _tcClearTrace;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tcSaveTrace")]
        private ToolBarButton _tcSaveTrace;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("panFineDesc")]
        private Panel _panFineDesc;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label8")]
        private Label _Label8;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuOpen")]
        private MenuItem _mnuOpen;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label10")]
        private Label _Label10;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("panStatus")]
        private Panel _panStatus;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("picStat")]
        private PictureBox _picStat;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("lMsgStat")]
        private Label _lMsgStat;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem1")]
        private MenuItem _MenuItem1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MainMenu1")]
        private MainMenu _MainMenu1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem13")]
        private MenuItem _MenuItem13;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuSaveMask")]
        private MenuItem _mnuSaveMask;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem14")]
        private MenuItem _MenuItem14;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label11")]
        private Label _Label11;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tbPositions")]
        private ToolBar _tbPositions;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cSaveMask")]
        private ToolBarButton _cSaveMask;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cPlaySelected")]
        private ToolBarButton _cPlaySelected;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cPlayAll")]
        private ToolBarButton _cPlayAll;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cOpenMask")]
        private ToolBarButton _cOpenMask;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cPlayNotSelected")]
        private ToolBarButton _cPlayNotSelected;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuLoop")]
        private MenuItem _mnuLoop;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cLoop")]
        private ToolBarButton _cLoop;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("mnuFullscreen")]
        private MenuItem _mnuFullscreen;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("tabSettings")]
        private TabPage _tabSettings;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("chkFrameAccurate")]
        private CheckBox _chkFrameAccurate;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label4")]
        private Label _Label4;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("chkForceJoin")]
        private CheckBox _chkForceJoin;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label3")]
        private Label _Label3;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label2")]
        private Label _Label2;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label1")]
        private Label _Label1;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("lpanFineText")]
        private Label _lpanFineText;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox2")]
        private GroupBox _GroupBox2;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox3")]
        private GroupBox _GroupBox3;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem7")]
        private MenuItem _MenuItem7;

        /// <summary>
        /// Holds the designer's components; Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shell operation code for SHFileOperation in JoinFiles; with FOF_ALLOWUNDO the deleted
        /// files go to the recycle bin rather than being erased.
        /// </summary>
        private const short FO_DELETE = 3;

        private const short FOF_ALLOWUNDO = 64;

        /// <summary>
        /// Combined with FOF_ALLOWUNDO in JoinFiles (64 | 16 = 80), so the shell moves the joined
        /// sources without asking the user first.
        /// </summary>
        private const short FOF_NOCONFIRMATION = 16;

        /// <summary>
        /// True only after the player reports the file open; OpenMedia and a media error set it
        /// false. Playback, marking, fullscreen, info and saving all check it first.
        /// </summary>
        private bool mFileLoaded;

        private bool mSliderMoving;

        /// <summary>
        /// Path of the file last passed to OpenMedia; its extension sets the save filter and its
        /// name appears in the play-error message.
        /// </summary>
        private string mInFile;

        /// <summary>
        /// Handler of the opened file: SaveSegments cuts with it, mnuInfo shows its information,
        /// and StepFrame and the frame buttons use its FrameLength.
        /// </summary>
        private Editor.AbstractMediaHandler mHandler;

        /// <summary>
        /// True when the handler reports a frame length above zero; it enables the four frame-step
        /// buttons.
        /// </summary>
        private bool mFrameAdjPossible;

        /// <summary>
        /// Start of the current selection in seconds, set by the S key, by picking a list row or by
        /// editing a segment.
        /// </summary>
        private double mSelStrt;

        /// <summary>
        /// End of the current selection in seconds; an E press adds a segment only when this is
        /// after mSelStrt.
        /// </summary>
        private double mSelStop;

        /// <summary>
        /// The positions list's items in start order, each Tag a Segment. Segments reads this
        /// array, so only FillList may replace it.
        /// </summary>
        private System.Windows.Forms.ListViewItem[] mItems;

        /// <summary>
        /// Supplies the open-dialog filter and picks a handler for each file.
        /// </summary>
        private MediaTypes mTypes;

        private bool mFFwd;

        private bool mFRev;

        /// <summary>
        /// Cleared while FillList rebuilds the list. Without it, the selection changes made there
        /// would reset the fine tuner and seek the player.
        /// </summary>
        private bool mAllowListIndexChange;

        /// <summary>
        /// True while a list of segments plays; Timer_Tick then watches each segment's end. False
        /// while the whole file plays.
        /// </summary>
        private bool mPlaySelected;

        /// <summary>
        /// Index in mPlaySegments of the segment now playing; PlayFromStart resets it to 0.
        /// </summary>
        private int mPlaySelIndex;

        /// <summary>
        /// The segments being played in turn; set only by PlaySegments.
        /// </summary>
        private Editor.Segment[] mPlaySegments;

        /// <summary>
        /// Set by OpenMask so that the next OpenMedia keeps the loaded segments instead of clearing
        /// them; OpenMedia resets it at once.
        /// </summary>
        private bool mMaskFile;

        /// <summary>
        /// Loop flag: at the last segment's end, or at the end of the media, playback restarts
        /// instead of stopping.
        /// </summary>
        private bool mRepeatPlay;

        private const int mEditMargin = 20;

        /// <summary>
        /// Seconds taken off the player position when S or E is pressed, for the delay before the
        /// key. A press at 12.40 marks 12.25.
        /// </summary>
        private const double mReactTime = 0.15;

        /// <summary>
        /// Shows the open dialog with a filter and a multi-select flag; a true result is taken to
        /// mean the dialog holds the chosen file names.
        /// </summary>
        private cOpenFileDialogExt mOpenFileExtender;

        /// <summary>
        /// StrStd and StrErr are handed to every handler that GetHandler makes; RunTool appends
        /// their text to the trace and empties them after each run.
        /// </summary>
        private System.Text.StringBuilder StrStd;

        private System.Text.StringBuilder StrErr;

        /// <summary>
        /// Ansi entry point of the shell file operation, so paths are passed as bytes in the
        /// system's default ANSI code page.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint="SHFileOperationA", ExactSpelling=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
        private extern static int SHFileOperation(ref Editor.frmMain.SHFILEOPSTRUCT lpFileOp);

        /// <summary>
        /// Single-threaded apartment, as the COM player control and the file dialogs require.
        /// </summary>
        [System.STAThread()]
        public static void Main() {
            // Runs the message loop until the form closes.
            Application.Run(new Editor.frmMain());
        }

        /// <summary>
        /// Wires the form's own events; each control's events are wired by its property setter
        /// below whenever a control is assigned to that property.
        /// </summary>
        public frmMain() {
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            // State objects are created before InitializeComponent, so they exist before any
            // control is set up.
            this.mTypes = new Editor.MediaTypes();
            this.mAllowListIndexChange = true;
            this.mPlaySelected = false;
            this.mPlaySelIndex = 0;
            this.mOpenFileExtender = new Editor.cOpenFileDialogExt();
            this.StrStd = new System.Text.StringBuilder();
            this.StrErr = new System.Text.StringBuilder();
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filter for mask files, used both for opening and for saving masks.
        /// </summary>
        private const string MaskFilter = "Masks (*.txt)|*.txt|All files|*.*";

        /// <summary>
        /// Sequential, Ansi layout handed by reference to SHFileOperation; the order and types of
        /// its fields must match the shell's structure.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private struct SHFILEOPSTRUCT {
            public IntPtr hwnd;
            /// <summary>
            /// Takes FO_DELETE in JoinFiles.
            /// </summary>
            public int wFunc;
            /// <summary>
            /// The double-null list of paths, as bytes: a string would be cut at its first null.
            /// </summary>
            public IntPtr pFrom;
            public string pTo;
            /// <summary>
            /// Takes the FOF flags combined in JoinFiles.
            /// </summary>
            public short fFlags;
            /// <summary>
            /// Written by the shell when the user cancels part of the operation; nothing here reads
            /// it.
            /// </summary>
            public bool fAnyOperationsAborted;
            public IntPtr hNameMappings;
            public string lpszProgressTitle;
        }

        /// <summary>
        /// Builds a new array on each call, but its items are the very Segment objects in the
        /// list's Tags, so changing one changes the list's data. The order is mItems' order, which
        /// FillList keeps sorted by start.
        /// </summary>
        private Segment[] Segments {
            get { return this.mItems.Select(item => (Segment)item.Tag).ToArray(); }
        }

        /// <summary>
        /// First selected row's Segment, or null when nothing is selected; when several rows are
        /// selected, only the first counts.
        /// </summary>
        private Segment SelectedSegment {
            get { return this.lvPositions.SelectedItems.Count == 0 ? null : (Segment)this.lvPositions.SelectedItems[0].Tag; }
        }

        /// <summary>
        /// Pairs each registry value name with its check box; Load and Closing loop over the same
        /// pairs, so a name read is always the name written. A new dictionary is built on each
        /// call.
        /// </summary>
        private Dictionary<string, CheckBox> KeptSettings {
            get { return new Dictionary<string, CheckBox> { ["FrameAccurate"] = this.chkFrameAccurate, ["ForceJoin"] = this.chkForceJoin, ["DeleteJoined"] = this._chkDel, ["AutoName"] = this._chkAuto }; }
        }

        /// <summary>
        /// Tells the user something: a refusal, an error or an answer.
        /// </summary>
        internal virtual void Say(string text) {
            // Shows a message box owned by the form, with the window title as its caption; every
            // refusal and error in this form goes through here.
            MessageBox.Show(this, text, this.Text);
        }

        /// <summary>
        /// FillList with no segments runs first, so mItems is never null when Segments is read. A
        /// setting missing from the registry reads as false; SetValue stores a bool as its text,
        /// which Convert.ToBoolean reads back.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            // Preset sizes for the size mode; the box text can also be typed, and PieceSeconds
            // parses whatever text it holds.
            this._cbSize.Items.AddRange(new object[] { "10", "100", "650", "700", "4480" });
            // Hands the player to the control strip, whose ShowPosition the Timer calls on each
            // tick.
            this._MPcontrols.Player = this.mPlayer;
            this.FillList(new Segment[0], null);
            foreach (KeyValuePair<string, CheckBox> setting in this.KeptSettings) {
                setting.Value.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(setting.Key, false));
            }
            // The timer starts last, once the player and list are ready for Timer_Tick to read.
            this.Timer.Start();
        }

        /// <summary>
        /// Stops the timer before the player, so no tick reads the player during shutdown; then
        /// writes each kept setting. The close is never cancelled.
        /// </summary>
        private void frmMain_Closing(object sender, CancelEventArgs e) {
            this.Timer.Stop();
            this.mPlayer.Ctlcontrols.stop();
            foreach (KeyValuePair<string, CheckBox> setting in this.KeptSettings) {
                Application.UserAppDataRegistry.SetValue(setting.Key, setting.Value.Checked);
            }
        }

        private void mnuExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Opens the chosen file only when the dialog reports a choice.
        /// </summary>
        private void mnuOpen_Click(object sender, EventArgs e) {
            if (this.mOpenFileExtender.Show(this.dlgOpenFile, this.mTypes.Filter, false)) {
                this.OpenMedia(this.dlgOpenFile.FileName);
            }
        }

        /// <summary>
        /// Accepts a drag only when it carries files, which lets DragDrop assume a file list.
        /// </summary>
        private void frmMain_DragEnter(object sender, DragEventArgs e) {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void frmMain_DragDrop(object sender, DragEventArgs e) {
            // Only the first dropped file is opened; any others are ignored.
            this.OpenMedia(((string[])e.Data.GetData(DataFormats.FileDrop))[0]);
        }

        /// <summary>
        /// Returns the handler for a file, or null after telling the user the file is unsupported,
        /// so callers only check for null. AddJoinFiles calls it once per file, so each unsupported
        /// file gets its own message.
        /// </summary>
        private AbstractMediaHandler HandlerFor(string file) {
            AbstractMediaHandler handler = this.mTypes.GetHandler(file, this.StrStd, this.StrErr);
            if (handler == null) {
                this.Say(Path.GetFileName(file) + " is not a supported media file.");
            }
            return handler;
        }

        /// <summary>
        /// The handler is checked before any state changes, so an unsupported file leaves the
        /// current file, segments and player as they were.
        /// </summary>
        internal void OpenMedia(string file) {
            AbstractMediaHandler handler = this.HandlerFor(file);
            if (handler == null) {
                return;
            }
            this.mHandler = handler;
            this.mInFile = file;
            // A frame length of, say, 0.04 s enables the frame buttons; 0 disables them, since a
            // step of zero would move nothing.
            this.mFrameAdjPossible = handler.FrameLength > 0;
            foreach (Button button in new[] { this.cStrtFrRev, this.cStrtFrFwd, this.cEndFrRev, this.cEndFrFwd }) {
                button.Enabled = this.mFrameAdjPossible;
            }
            // Segments just loaded from a mask are kept for the new file; otherwise the list
            // starts empty.
            if (!this.mMaskFile) {
                this.FillList(new Segment[0], null);
            }
            this.mMaskFile = false;
            // Loading starts with the URL below, and mFileLoaded stays false until
            // mPlayer_OpenStateChange sees the file open.
            this.mFileLoaded = false;
            this.mPlaySelected = false;
            this.mPlayer.URL = file;
        }

        private void mPlayer_OpenStateChange(object sender, AxWMPLib._WMPOCXEvents_OpenStateChangeEvent e) {
            // Only the one open-state value tested here marks the file loaded and writes its name
            // and length to the status bar.
            if (e.newState == 13) {
                this.mFileLoaded = true;
                this.statMain.Text = this.mPlayer.currentMedia.name + "  " + Segment.Time(this.mPlayer.currentMedia.duration);
            }
        }

        /// <summary>
        /// Clears the loaded flag, so play, mark and save refuse until another file opens.
        /// </summary>
        private void Player_MediaError(object sender, AxWMPLib._WMPOCXEvents_MediaErrorEvent e) {
            this.mFileLoaded = false;
            this.statMain.Text = "";
            this.Say(Path.GetFileName(this.mInFile) + " cannot be played.");
        }

        /// <summary>
        /// Each tick shows the position. While a segment list plays it jumps on at each end: with
        /// segments 10–20 and 30–40, reaching 20 seeks to 30, and reaching 40 passes the last
        /// index, so playback loops to 10 or stops. A jump can come up to one tick after the
        /// segment's end.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e) {
            double position = this.mPlayer.Ctlcontrols.currentPosition;
            this.statPos.Text = Segment.Time(position);
            this._MPcontrols.ShowPosition();
            if (this.mPlaySelected && position >= this.mPlaySegments[this.mPlaySelIndex].Stop) {
                // The index is raised before the comparison, so it names the next segment, or
                // equals Length once all have played.
                if (++this.mPlaySelIndex < this.mPlaySegments.Length) {
                    this.mPlayer.Ctlcontrols.currentPosition = this.mPlaySegments[this.mPlaySelIndex].Start;
                } else if (this.mRepeatPlay) {
                    this.PlayFromStart();
                } else {
                    this.mPlaySelected = false;
                    this.mPlayer.Ctlcontrols.stop();
                }
            }
        }

        /// <summary>
        /// Handles the media's own end: the end of whole-file play, or a last segment that reaches
        /// the file's end before Timer_Tick sees its stop.
        /// </summary>
        private void mPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e) {
            if (e.newState == (int)WMPLib.WMPPlayState.wmppsMediaEnded) {
                if (this.mRepeatPlay) {
                    // BeginInvoke makes the restart run after this player event returns, not
                    // inside it.
                    this.BeginInvoke(new MethodInvoker(this.PlayFromStart));
                } else {
                    this.mPlaySelected = false;
                }
            }
        }

        /// <summary>
        /// Plays the segments one after another, or the whole file when segments is null.
        /// </summary>
        private void PlaySegments(Segment[] segments) {
            // An empty array does nothing, so PlayFromStart can count on a first segment; null
            // plays the whole file.
            if (this.mFileLoaded && (segments == null || segments.Length > 0)) {
                this.mPlaySelected = segments != null;
                this.mPlaySegments = segments;
                this.PlayFromStart();
            }
        }

        /// <summary>
        /// Seeks to the first segment's start, or to 0 for whole-file play, then plays; used both
        /// for the first start and for each loop.
        /// </summary>
        private void PlayFromStart() {
            this.mPlaySelIndex = 0;
            this.mPlayer.Ctlcontrols.currentPosition = this.mPlaySelected ? this.mPlaySegments[0].Start : 0;
            this.mPlayer.Ctlcontrols.play();
        }

        /// <summary>
        /// Fullscreen only with a loaded file, since the player has nothing to show otherwise.
        /// </summary>
        private void mnuFullscreen_Click(object sender, EventArgs e) {
            if (this.mFileLoaded) {
                this.mPlayer.fullScreen = true;
            }
        }

        /// <summary>
        /// Flips the loop flag; SetLoop keeps the menu check and the toolbar button in step.
        /// </summary>
        private void mnuLoop_Click(object sender, EventArgs e) {
            this.SetLoop(!this.mRepeatPlay);
        }

        /// <summary>
        /// The single place that sets the loop state, so the flag, the menu check and the button
        /// always agree.
        /// </summary>
        private void SetLoop(bool repeat) {
            this.mRepeatPlay = repeat;
            this.mnuLoop.Checked = repeat;
            this.cLoop.Pushed = repeat;
        }

        /// <summary>
        /// Pauses when the user leaves the player tab while it plays; the null check guards tab
        /// changes before the player is assigned.
        /// </summary>
        private void mainTabs_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.mPlayer != null && this.mainTabs.SelectedTab != this.tabPlayer && this.mPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying) {
                this.mPlayer.Ctlcontrols.pause();
            }
        }

        /// <summary>
        /// Keys go to the form; the event counts as handled only when MarkKey used the key.
        /// </summary>
        private void frmMain_KeyUp(object sender, KeyEventArgs e) {
            e.Handled = this.MarkKey(e.KeyCode);
        }

        /// <summary>
        /// Keys pressed while the player has focus arrive through its own event and get the same
        /// marking.
        /// </summary>
        private void mPlayer_KeyUpEvent(object sender, AxWMPLib._WMPOCXEvents_KeyUpEvent e) {
            this.MarkKey((Keys)e.nKeyCode);
        }

        /// <summary>
        /// On the player tab, S marks the start and E the end of a segment at the position less the reaction time.
        /// </summary>
        private bool MarkKey(Keys key) {
            // Ignores everything except S and E, and ignores those too without a loaded file or
            // away from the player tab.
            if (!this.mFileLoaded || this.mainTabs.SelectedTab != this.tabPlayer || (key != Keys.S && key != Keys.E)) {
                return false;
            }
            // Clamped at 0: a press at 0.10 s marks 0, not −0.05.
            double position = Math.Max(0, this.mPlayer.Ctlcontrols.currentPosition - mReactTime);
            if (key == Keys.S) {
                this.mSelStrt = position;
            } else {
                this.mSelStop = position;
            }
            this.ShowSelection();
            // Only E adds a segment, and only when it is after the start: S at 5.0 then E at 8.0
            // adds 5–8, while E at 4.0 only moves the shown end. The start stays, so another E
            // later adds a second segment from the same start.
            if (key == Keys.E && this.mSelStop > this.mSelStrt) {
                this.FillList(this.Segments.Concat(new[] { new Segment(this.mSelStrt, this.mSelStop) }), null);
            }
            return true;
        }

        /// <summary>
        /// The length shown is clamped at zero while the end is before the start.
        /// </summary>
        private void ShowSelection() {
            this.statStrt.Text = "Start " + Segment.Time(this.mSelStrt);
            this._statEnd.Text = "End " + Segment.Time(this.mSelStop);
            this._statDur.Text = "Length " + Segment.Time(Math.Max(0, this.mSelStop - this.mSelStrt));
        }

        /// <summary>
        /// Fills the list with the segments in start order, selecting the given one.
        /// </summary>
        private void FillList(IEnumerable<Segment> segments, Segment selected) {
            // Sorts by start, so Segments and everything built on it run in time order; each row
            // shows start and end through Segment.Time and keeps its Segment in Tag.
            this.mItems = segments.OrderBy(s => s.Start).Select(s => new ListViewItem(new[] { Segment.Time(s.Start), Segment.Time(s.Stop) }) { Tag = s }).ToArray();
            // Clearing, refilling and reselecting all raise selection changes; with the flag off,
            // lvPositions_SelectedIndexChanged ignores them.
            this.mAllowListIndexChange = false;
            this.lvPositions.Items.Clear();
            this.lvPositions.Items.AddRange(this.mItems);
            foreach (ListViewItem item in this.mItems) {
                // Reselects by object identity, so after an edit the same Segment stays selected
                // even if sorting moved it; with null, nothing is selected.
                item.Selected = item.Tag == selected;
            }
            this.mAllowListIndexChange = true;
        }

        private void lvPositions_GotFocus(object sender, EventArgs e) {
            this.statMain.Text = "Select a segment to fine-tune it below; Delete removes the selected segments; right-click plays them.";
        }

        /// <summary>
        /// Opens the fine tuner on the chosen segment with FineResolution's value as margin,
        /// clamped to the media: margin 5, segment 3–12, length 60 gives a range of 0–17 with
        /// handles at 3 and 12. The player then seeks to the segment's start.
        /// </summary>
        private void lvPositions_SelectedIndexChanged(object sender, EventArgs e) {
            Segment segment = this.SelectedSegment;
            if (this.mAllowListIndexChange && segment != null) {
                double margin = this.FineResolution.Value;
                this.FineTuner.SetRange(Math.Max(0, segment.Start - margin), Math.Min(this.mPlayer.currentMedia.duration, segment.Stop + margin), segment.Start, segment.Stop);
                this.mSelStrt = segment.Start;
                this.mSelStop = segment.Stop;
                this.ShowSelection();
                this.mPlayer.Ctlcontrols.currentPosition = segment.Start;
            }
        }

        private void lvPositions_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                // Removal is by reference, so only the selected Segment objects drop out, even
                // when two segments share the same times.
                var removed = this.lvPositions.SelectedItems.Cast<ListViewItem>().Select(item => item.Tag).ToList();
                this.FillList(this.Segments.Where(s => !removed.Contains(s)), null);
            }
        }

        /// <summary>
        /// Every handle move on the fine tuner becomes an edit of the selected segment.
        /// </summary>
        private void FineTuner_ValueChanged(object sender, EventArgs e) {
            this.EditSegment(this.FineTuner.LowValue, this.FineTuner.HighValue);
        }

        private void cStrtFrRev_Click(object sender, EventArgs e) {
            this.StepFrame(-1, 0);
        }

        private void cStrtFrFwd_Click(object sender, EventArgs e) {
            this.StepFrame(1, 0);
        }

        private void cEndFrRev_Click(object sender, EventArgs e) {
            this.StepFrame(0, -1);
        }

        private void cEndFrFwd_Click(object sender, EventArgs e) {
            this.StepFrame(0, 1);
        }

        /// <summary>
        /// Moves one edge by whole frames: with a frame length of 0.04 and a start of 10.00,
        /// stepping back gives 9.96. The multipliers are −1, 0 or 1, and 0 leaves that edge alone.
        /// </summary>
        private void StepFrame(int start, int stop) {
            if (this.SelectedSegment != null) {
                this.EditSegment(this.SelectedSegment.Start + start * this.mHandler.FrameLength, this.SelectedSegment.Stop + stop * this.mHandler.FrameLength);
            }
        }

        /// <summary>
        /// Moves the selected segment's edges within the fine tuner's range and seeks to the edge that moved.
        /// </summary>
        private void EditSegment(double start, double stop) {
            // Does nothing without a selected segment.
            Segment segment = this.SelectedSegment;
            if (segment == null) {
                return;
            }
            // Compared before the tuner takes the values, so the seek below goes to the edge the
            // caller asked to move.
            bool startMoved = start != segment.Start;
            // Reads back LowValue and HighValue after SetRange, so the segment gets whatever
            // values the tuner keeps.
            this.FineTuner.SetRange(this.FineTuner.Minimum, this.FineTuner.Maximum, start, stop);
            // The Segment is changed in place; FillList then sorts it anew and reselects that same
            // object.
            segment.Start = this.mSelStrt = this.FineTuner.LowValue;
            segment.Stop = this.mSelStop = this.FineTuner.HighValue;
            this.FillList(this.Segments, segment);
            this.ShowSelection();
            // Seeks to the edge just moved, so the user hears the new cut point.
            this.mPlayer.Ctlcontrols.currentPosition = startMoved ? segment.Start : segment.Stop;
        }

        /// <summary>
        /// Sends each positions-toolbar button to the same action as its menu item; the mask-open
        /// dialog shows only for that button.
        /// </summary>
        private void tbPositions_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {
            if (e.Button == this.cPlaySelected) {
                this.mnuPlaySel_Click(sender, e);
            } else if (e.Button == this.cPlayNotSelected) {
                this.mnuPlayUns_Click(sender, e);
            } else if (e.Button == this.cPlayAll) {
                this.PlaySegments(null);
            } else if (e.Button == this.cLoop) {
                // The toolbar button has already toggled itself when this runs, so its Pushed
                // state is the new loop value.
                this.SetLoop(this.cLoop.Pushed);
            } else if (e.Button == this.cSaveMask) {
                this.mnuSaveMask_Click(sender, e);
            } else if (e.Button == this.cOpenMask && this.mOpenFileExtender.Show(this.dlgOpenFile, MaskFilter, false)) {
                this.OpenMask(this.dlgOpenFile.FileName);
            }
        }

        private void mnuPlaySel_Click(object sender, EventArgs e) {
            this.PlaySegments(this.Segments);
        }

        private void mnuPlayUns_Click(object sender, EventArgs e) {
            // Plays the segments Segment.Gaps returns for the player's current media length, the
            // same call SaveSegments uses to cut the file without the marked parts.
            this.PlaySegments(Segment.Gaps(this.Segments, this.mPlayer.currentMedia.duration));
        }

        /// <summary>
        /// Plays just the first selected segment, once or in a loop.
        /// </summary>
        private void mnuTestSeg_Click(object sender, EventArgs e) {
            if (this.SelectedSegment != null) {
                this.PlaySegments(new[] { this.SelectedSegment });
            }
        }

        /// <summary>
        /// Saves only when the user chose a file name.
        /// </summary>
        private void mnuSaveMask_Click(object sender, EventArgs e) {
            string file = this.AskSave(MaskFilter);
            if (file != null) {
                this.SaveMask(file);
            }
        }

        /// <summary>
        /// Writes one line per segment in start order through Segment.ToString; OpenMask reads them
        /// back through Segment.Parse, so the two formats must stay in step.
        /// </summary>
        internal void SaveMask(string file) {
            File.WriteAllLines(file, this.Segments.Select(s => s.ToString()));
        }

        internal void OpenMask(string file) {
            try {
                // Blank lines are skipped. ToArray parses every line before FillList runs, so a
                // bad line leaves the list as it was.
                this.FillList(File.ReadAllLines(file).Where(line => line.Trim() != "").Select(Segment.Parse).ToArray(), null);
                // Set only after a successful load, so a failed mask never keeps old segments
                // through the next OpenMedia.
                this.mMaskFile = true;
            } catch (FormatException) {
                this.Say(Path.GetFileName(file) + " is not a mask: each line must hold a start and a later end in seconds.");
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the user cancels; every save caller treats null as
        /// "do nothing".
        /// </summary>
        private string AskSave(string filter) {
            this.dlgSaveFile.Filter = filter;
            return this.dlgSaveFile.ShowDialog() == DialogResult.OK ? this.dlgSaveFile.FileName : null;
        }

        /// <summary>
        /// Runs a tool while the status panel shows, then moves its output into the trace; a failure is shown.
        /// </summary>
        private bool RunTool(string message, Func<int> run) {
            // Refresh paints the status panel at once, because run blocks the UI thread until the
            // tool ends.
            this.lMsgStat.Text = message + "...";
            this.panStatus.Visible = true;
            this.panStatus.Refresh();
            int exitCode = run();
            // Standard output goes in first, then error output; both buffers are emptied so the
            // next run starts clean.
            this.rtfTrace.AppendText(this.StrStd.ToString() + this.StrErr);
            this.StrStd.Clear();
            this.StrErr.Clear();
            this.panStatus.Visible = false;
            // Only exit code 0 counts as success; on any other code the trace tab opens and the
            // user is told.
            if (exitCode != 0) {
                this.mainTabs.SelectedTab = this.tabTrace;
                this.Say(message + " failed; the trace tells why.");
            }
            return exitCode == 0;
        }

        private void mnuSave_Click(object sender, EventArgs e) {
            this.SaveSegments(false, null);
        }

        private void mnuSaveX_Click(object sender, EventArgs e) {
            this.SaveSegments(true, null);
        }

        /// <summary>
        /// Writes the marked segments, or the file without them, into outFile; with no outFile it asks for one.
        /// </summary>
        internal void SaveSegments(bool without, string outFile) {
            // The save filter comes from the input's extension: ".mp4" becomes ".mp4|*.mp4".
            Segment[] segments = this.Segments;
            string extension = Path.GetExtension(this.mInFile);
            if (!this.mFileLoaded || segments.Length == 0) {
                this.Say("Open a media file and mark segments first.");
            } else if ((outFile = outFile ?? this.AskSave(extension + "|*" + extension)) != null) {
                // Without the flag the marked segments are cut out as they are; with it, the
                // handler gets Segment.Gaps over its own Duration, keeping the file without them.
                this.RunTool("Saving " + Path.GetFileName(outFile), () => this.mHandler.Cut(without ? Segment.Gaps(segments, this.mHandler.Duration) : segments, outFile, this.chkFrameAccurate.Checked));
            }
        }

        /// <summary>
        /// Information is shown only for a loaded file.
        /// </summary>
        private void mnuInfo_Click(object sender, EventArgs e) {
            if (this.mFileLoaded) {
                this.ShowInfo(this.mHandler);
            }
        }

        /// <summary>
        /// The trace tab opens after the run, whatever its result, so the information is in view.
        /// </summary>
        private void ShowInfo(AbstractMediaHandler handler) {
            this.RunTool("Reading the media information", handler.Info);
            this.mainTabs.SelectedTab = this.tabTrace;
        }

        /// <summary>
        /// Clears the trace, or saves its plain text when the user chose a file.
        /// </summary>
        private void tbTrace_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {
            string file;
            if (e.Button == this.tcClearTrace) {
                this.rtfTrace.Clear();
            } else if (e.Button == this.tcSaveTrace && (file = this.AskSave("Text files (*.txt)|*.txt")) != null) {
                this.SaveTrace(file);
            }
        }

        /// <summary>
        /// Saves the trace as plain text, not RTF.
        /// </summary>
        internal void SaveTrace(string file) {
            File.WriteAllText(file, this.rtfTrace.Text);
        }

        /// <summary>
        /// index is the first selected row, or −1; other is its neighbour. With three rows and row
        /// 0 selected, Up gives −1 and does nothing, while Down removes row 0 and puts it back at
        /// 1, still selected.
        /// </summary>
        private void tbJoin_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {
            int index = this._lvFiles.SelectedIndices.Count > 0 ? this._lvFiles.SelectedIndices[0] : -1;
            int other = e.Button == this._cUp ? index - 1 : index + 1;
            // The open dialog allows several files here, and all chosen files are added.
            if (e.Button == this._cOpen && this.mOpenFileExtender.Show(this.dlgOpenFile, this.mTypes.Filter, true)) {
                this.AddJoinFiles(this.dlgOpenFile.FileNames);
            } else if (e.Button == this._cRemove) {
                foreach (ListViewItem item in this._lvFiles.SelectedItems) {
                    item.Remove();
                }
            } else if (e.Button == this._cClear) {
                this._lvFiles.Items.Clear();
            } else if (e.Button == this._cSort) {
                // Sorts by file name only, ignoring folder and case; the files are then added
                // again through AddJoinFiles, which checks each one again.
                string[] files = this.JoinList.OrderBy(Path.GetFileName, StringComparer.CurrentCultureIgnoreCase).ToArray();
                this._lvFiles.Items.Clear();
                this.AddJoinFiles(files);
            } else if ((e.Button == this._cUp || e.Button == this._cDn) && index >= 0 && other >= 0 && other < this._lvFiles.Items.Count) {
                ListViewItem item = this._lvFiles.Items[index];
                item.Remove();
                this._lvFiles.Items.Insert(other, item).Selected = true;
            } else if (e.Button == this.cInfo && index >= 0) {
                this.ShowInfo(this.HandlerFor(this._lvFiles.Items[index].Text));
            } else if (e.Button == this._cJoin) {
                this.JoinFiles(null);
            }
        }

        /// <summary>
        /// The join files as paths, in list order, which is the order they are joined in.
        /// </summary>
        private string[] JoinList {
            get { return this._lvFiles.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray(); }
        }

        /// <summary>
        /// Each unsupported file is left out with its own message; the same file can be added more
        /// than once.
        /// </summary>
        internal void AddJoinFiles(string[] files) {
            this._lvFiles.Items.AddRange(files.Where(f => this.HandlerFor(f) != null).Select(f => new ListViewItem(f)).ToArray());
        }

        /// <summary>
        /// Joins the listed files in order into outFile, asking for it when none is given; with chkDel set the sources then go to the recycle bin.
        /// </summary>
        internal void JoinFiles(string outFile) {
            // The first file sets the extension. Extensions are compared ignoring case, so a.mp3
            // with b.MP3 is not mixed, but a.mp3 with b.wav is.
            string[] files = this.JoinList;
            string extension = files.Length == 0 ? "" : Path.GetExtension(files[0]);
            bool mixed = files.Any(f => !string.Equals(Path.GetExtension(f), extension, StringComparison.OrdinalIgnoreCase));
            if (files.Length < 2) {
                this.Say("Add at least two files to join.");
            } else if (mixed && !this.chkForceJoin.Checked) {
                this.Say("The files are of different formats; to join them, allow that on the Settings tab.");
            } else if ((outFile = outFile ?? this.AskSave(extension + "|*" + extension)) != null
                    && this.RunTool("Joining into " + Path.GetFileName(outFile), () => this.HandlerFor(files[0]).Join(files, outFile, mixed))
                    && this._chkDel.Checked) {
                // The shell reads a list of paths, each ending in a null, with one more null after
                // the last: "a\0b\0\0". Encoding.Default matches the Ansi entry point.
                byte[] list = System.Text.Encoding.Default.GetBytes(string.Join("\0", files) + "\0\0");
                // The byte list goes into unmanaged memory, since pFrom is a pointer; the finally
                // below frees it whatever the shell returns.
                var operation = new SHFILEOPSTRUCT { hwnd = this.Handle, wFunc = FO_DELETE, pFrom = System.Runtime.InteropServices.Marshal.AllocHGlobal(list.Length), fFlags = FOF_ALLOWUNDO | FOF_NOCONFIRMATION };
                try {
                    System.Runtime.InteropServices.Marshal.Copy(list, 0, operation.pFrom, list.Length);
                    // Any nonzero result means not every file was moved; the join output itself is
                    // kept.
                    if (SHFileOperation(ref operation) != 0) {
                        this.Say("The joined files could not all be moved to the recycle bin.");
                    }
                } finally {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(operation.pFrom);
                }
            }
        }

        /// <summary>
        /// Choosing a file here only fills the split fields; nothing is split yet.
        /// </summary>
        private void cSplitBrw_Click(object sender, EventArgs e) {
            if (this.mOpenFileExtender.Show(this.dlgOpenFile, this.mTypes.Filter, false)) {
                this.SetSplitFile(this.dlgOpenFile.FileName);
            }
        }

        /// <summary>
        /// Shows the size in megabytes of 1048576 bytes, with two decimals: 5242880 bytes show as
        /// 5.00 MB.
        /// </summary>
        internal void SetSplitFile(string file) {
            this._tFile2Split.Text = file;
            this.lSize.Text = (new FileInfo(file).Length / 1048576.0).ToString("0.00") + " MB";
        }

        private void cSplit_Click(object sender, EventArgs e) {
            string file = this._tFile2Split.Text;
            // With auto naming, the pieces take the input's name without extension; otherwise the
            // typed name, trimmed.
            string name = this._chkAuto.Checked ? Path.GetFileNameWithoutExtension(file) : this._tSplitName.Text.Trim();
            AbstractMediaHandler handler;
            if (!File.Exists(file)) {
                this.Say("Choose the file to split.");
            } else if (name == "") {
                this.Say("Enter the name of the pieces, or name them after the file.");
            } else if ((handler = this.HandlerFor(file)) != null) {
                // A length of zero or less means the chosen mode gave no usable length, and
                // nothing is split.
                double seconds = this.PieceSeconds(handler, file);
                if (seconds > 0) {
                    // The pieces go beside the input, under the name plus a %02d placeholder and
                    // the input's extension; Split receives the whole pattern.
                    this.RunTool("Splitting " + Path.GetFileName(file), () => handler.Split(seconds, Path.Combine(Path.GetDirectoryName(file), name + "_%02d" + Path.GetExtension(file))));
                } else {
                    this.Say("Set the length, size or number of the pieces above zero.");
                }
            }
        }

        /// <summary>
        /// The length of one piece in seconds: the time set, the size set through the file's size and length, or the length shared by the pieces.
        /// </summary>
        private double PieceSeconds(AbstractMediaHandler handler, string file) {
            // Modes are tried in order: time, then size, then number of pieces.
            double megabytes;
            if (this._radTime.Checked) {
                // Hours, minutes and seconds in seconds: 1 h 2 min 5 s gives 3725.
                return (double)(this._numHr.Value * 3600 + this._numMin.Value * 60 + this._numSec.Value);
            }
            if (this._radSize.Checked) {
                // Scales the duration by the share of the file one piece should hold: 700 MB from
                // a 1400 MB file of 3600 s gives 1800 s. Text that does not parse gives 0.
                return double.TryParse(this._cbSize.Text, out megabytes) ? megabytes * 1048576 / new FileInfo(file).Length * handler.Duration : 0;
            }
            // Even shares of the duration: 3600 s in 4 pieces gives 900 s; zero pieces gives 0.
            return this._numPcs.Value > 0 ? handler.Duration / (double)this._numPcs.Value : 0;
        }

        /// <summary>
        /// Downloads a version string from the address in the UpdateUrl app setting and compares it
        /// with this assembly's version.
        /// </summary>
        private void mnuCheckUpdate_Click(object sender, EventArgs e) {
            try {
                using (var client = new System.Net.WebClient()) {
                    Version latest = new Version(client.DownloadString(System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"]).Trim());
                    Version own = typeof(frmMain).Assembly.GetName().Version;
                    this.Say(latest > own ? "Version " + latest + " is out; this is " + own + "." : "This version, " + own + ", is the newest.");
                }
            } catch (Exception ex) when (ex is System.Net.WebException || ex is FormatException || ex is ArgumentException || ex is OverflowException) {
                this.Say("The check for an update failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Each property returns its field. The setter is Synchronized, so it runs under a lock on
        /// the form instance; where handlers exist, it unhooks them from the old control before
        /// hooking them to the new one, so a replaced control never keeps this form's handlers.
        /// </summary>
        internal virtual System.Windows.Forms.MainMenu MainMenu1 {
            get {
                return this._MainMenu1;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._MainMenu1 != null)) {
                }
                this._MainMenu1 = value;
                if ((this._MainMenu1 != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.MenuItem MenuItem1 {
            get {
                return this._MenuItem1;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._MenuItem1 != null)) {
                }
                this._MenuItem1 = value;
                if ((this._MenuItem1 != null)) {
                }
            }
        }

        /// <summary>
        /// Clicking the Open menu item runs mnuOpen_Click.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem mnuOpen {
            get {
                return this._mnuOpen;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuOpen != null)) {
                    this._mnuOpen.Click -= new System.EventHandler(this.mnuOpen_Click);
                }
                this._mnuOpen = value;
                if ((this._mnuOpen != null)) {
                    this._mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.MenuItem mnuExit {
            get {
                return this._mnuExit;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuExit != null)) {
                    this._mnuExit.Click -= new System.EventHandler(this.mnuExit_Click);
                }
                this._mnuExit = value;
                if ((this._mnuExit != null)) {
                    this._mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.StatusBar statBar {
            get {
                return this._statBar;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._statBar != null)) {
                }
                this._statBar = value;
                if ((this._statBar != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.StatusBarPanel statMain {
            get {
                return this._statMain;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._statMain != null)) {
                }
                this._statMain = value;
                if ((this._statMain != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.StatusBarPanel statPos {
            get {
                return this._statPos;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._statPos != null)) {
                }
                this._statPos = value;
                if ((this._statPos != null)) {
                }
            }
        }

        /// <summary>
        /// Clicking the Save menu item runs mnuSave_Click, which keeps the marked segments.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem mnuSave {
            get {
                return this._mnuSave;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuSave != null)) {
                    this._mnuSave.Click -= new System.EventHandler(this.mnuSave_Click);
                }
                this._mnuSave = value;
                if ((this._mnuSave != null)) {
                    this._mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.OpenFileDialog dlgOpenFile {
            get {
                return this._dlgOpenFile;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._dlgOpenFile != null)) {
                }
                this._dlgOpenFile = value;
                if ((this._dlgOpenFile != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.SaveFileDialog dlgSaveFile {
            get {
                return this._dlgSaveFile;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._dlgSaveFile != null)) {
                }
                this._dlgSaveFile = value;
                if ((this._dlgSaveFile != null)) {
                }
            }
        }

        /// <summary>
        /// A tab change runs mainTabs_SelectedIndexChanged, which pauses playback away from the
        /// player tab.
        /// </summary>
        internal virtual System.Windows.Forms.TabControl mainTabs {
            get {
                return this._mainTabs;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mainTabs != null)) {
                    this._mainTabs.SelectedIndexChanged -= new System.EventHandler(this.mainTabs_SelectedIndexChanged);
                }
                this._mainTabs = value;
                if ((this._mainTabs != null)) {
                    this._mainTabs.SelectedIndexChanged += new System.EventHandler(this.mainTabs_SelectedIndexChanged);
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage tabPlayer {
            get {
                return this._tabPlayer;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._tabPlayer != null)) {
                }
                this._tabPlayer = value;
                if ((this._tabPlayer != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage tabTrace {
            get {
                return this._tabTrace;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._tabTrace != null)) {
                }
                this._tabTrace = value;
                if ((this._tabTrace != null)) {
                }
            }
        }

        /// <summary>
        /// The player carries four handlers: media error, play state, key up and open state, all
        /// removed and added together.
        /// </summary>
        internal virtual AxWMPLib.AxWindowsMediaPlayer mPlayer {
            get {
                return this._mPlayer;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mPlayer != null)) {
                    this._mPlayer.MediaError -= new AxWMPLib._WMPOCXEvents_MediaErrorEventHandler(this.Player_MediaError);
                    this._mPlayer.PlayStateChange -= new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.mPlayer_PlayStateChange);
                    this._mPlayer.KeyUpEvent -= new AxWMPLib._WMPOCXEvents_KeyUpEventHandler(this.mPlayer_KeyUpEvent);
                    this._mPlayer.OpenStateChange -= new AxWMPLib._WMPOCXEvents_OpenStateChangeEventHandler(this.mPlayer_OpenStateChange);
                }
                this._mPlayer = value;
                if ((this._mPlayer != null)) {
                    this._mPlayer.MediaError += new AxWMPLib._WMPOCXEvents_MediaErrorEventHandler(this.Player_MediaError);
                    this._mPlayer.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.mPlayer_PlayStateChange);
                    this._mPlayer.KeyUpEvent += new AxWMPLib._WMPOCXEvents_KeyUpEventHandler(this.mPlayer_KeyUpEvent);
                    this._mPlayer.OpenStateChange += new AxWMPLib._WMPOCXEvents_OpenStateChangeEventHandler(this.mPlayer_OpenStateChange);
                }
            }
        }

        internal virtual System.Windows.Forms.RichTextBox rtfTrace {
            get {
                return this._rtfTrace;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._rtfTrace != null)) {
                }
                this._rtfTrace = value;
                if ((this._rtfTrace != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.Panel panSegments {
            get {
                return this._panSegments;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._panSegments != null)) {
                }
                this._panSegments = value;
                if ((this._panSegments != null)) {
                }
            }
        }

        /// <summary>
        /// The positions list carries three handlers: one for gaining focus, one for a change of
        /// selected row, and one for a key pressed in it. The same three are removed together when
        /// the list is replaced.
        /// </summary>
        internal virtual System.Windows.Forms.ListView lvPositions {
            get {
                return this._lvPositions;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._lvPositions != null)) {
                    this._lvPositions.GotFocus -= new System.EventHandler(this.lvPositions_GotFocus);
                    this._lvPositions.SelectedIndexChanged -= new System.EventHandler(this.lvPositions_SelectedIndexChanged);
                    this._lvPositions.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.lvPositions_KeyDown);
                }
                this._lvPositions = value;
                if ((this._lvPositions != null)) {
                    this._lvPositions.GotFocus += new System.EventHandler(this.lvPositions_GotFocus);
                    this._lvPositions.SelectedIndexChanged += new System.EventHandler(this.lvPositions_SelectedIndexChanged);
                    this._lvPositions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPositions_KeyDown);
                }
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader colStart {
            get {
                return this._colStart;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._colStart != null)) {
                }
                this._colStart = value;
                if ((this._colStart != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader colEnd {
            get {
                return this._colEnd;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._colEnd != null)) {
                }
                this._colEnd = value;
                if ((this._colEnd != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.StatusBarPanel statStrt {
            get {
                return this._statStrt;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._statStrt != null)) {
                }
                this._statStrt = value;
                if ((this._statStrt != null)) {
                }
            }
        }

        /// <summary>
        /// Clicking this menu item runs mnuSaveX_Click, which saves the file without the marked
        /// segments.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem mnuSaveX {
            get {
                return this._mnuSaveX;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuSaveX != null)) {
                    this._mnuSaveX.Click -= new System.EventHandler(this.mnuSaveX_Click);
                }
                this._mnuSaveX = value;
                if ((this._mnuSaveX != null)) {
                    this._mnuSaveX.Click += new System.EventHandler(this.mnuSaveX_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.MenuItem mnuPlaySel {
            get {
                return this._mnuPlaySel;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuPlaySel != null)) {
                    this._mnuPlaySel.Click -= new System.EventHandler(this.mnuPlaySel_Click);
                }
                this._mnuPlaySel = value;
                if ((this._mnuPlaySel != null)) {
                    this._mnuPlaySel.Click += new System.EventHandler(this.mnuPlaySel_Click);
                }
            }
        }

        /// <summary>
        /// Clicking this menu item plays what Segment.Gaps returns for the marked segments.
        /// </summary>
        internal virtual System.Windows.Forms.MenuItem mnuPlayUns {
            get {
                return this._mnuPlayUns;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuPlayUns != null)) {
                    this._mnuPlayUns.Click -= new System.EventHandler(this.mnuPlayUns_Click);
                }
                this._mnuPlayUns = value;
                if ((this._mnuPlayUns != null)) {
                    this._mnuPlayUns.Click += new System.EventHandler(this.mnuPlayUns_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.MenuItem mnuTestSeg {
            get {
                return this._mnuTestSeg;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuTestSeg != null)) {
                    this._mnuTestSeg.Click -= new System.EventHandler(this.mnuTestSeg_Click);
                }
                this._mnuTestSeg = value;
                if ((this._mnuTestSeg != null)) {
                    this._mnuTestSeg.Click += new System.EventHandler(this.mnuTestSeg_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.MenuItem mnuCheckUpdate {
            get {
                return this._mnuCheckUpdate;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._mnuCheckUpdate != null)) {
                    this._mnuCheckUpdate.Click -= new System.EventHandler(this.mnuCheckUpdate_Click);
                }
                this._mnuCheckUpdate = value;
                if ((this._mnuCheckUpdate != null)) {
                    this._mnuCheckUpdate.Click += new System.EventHandler(this.mnuCheckUpdate_Click);
                }
            }
        }

        /// <summary>
        /// Each tick runs Timer_Tick; the timer starts in Load and stops in Closing.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer {
            get {
                return this._Timer;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._Timer != null)) {
                    this._Timer.Tick -= new System.EventHandler(this.Timer_Tick);
                }
                this._Timer = value;
                if ((this._Timer != null)) {
                    this._Timer.Tick += new System.EventHandler(this.Timer_Tick);
                }
            }
        }

        /// <summary>
        /// Each handle move raises ValueChanged, which becomes an EditSegment call.
        /// </summary>
        internal virtual Editor.DoubleSlider FineTuner {
            get {
                return this._FineTuner;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._FineTuner != null)) {
                    this._FineTuner.ValueChanged -= new System.EventHandler(this.FineTuner_ValueChanged);
                }
                this._FineTuner = value;
                if ((this._FineTuner != null)) {
                    this._FineTuner.ValueChanged += new System.EventHandler(this.FineTuner_ValueChanged);
                }
            }
        }

        /// <summary>
        /// The four frame buttons each call StepFrame with a different sign for the start or end
        /// edge; this one steps the start back.
        /// </summary>
        internal virtual System.Windows.Forms.Button cStrtFrRev {
            get {
                return this._cStrtFrRev;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._cStrtFrRev != null)) {
                    this._cStrtFrRev.Click -= new System.EventHandler(this.cStrtFrRev_Click);
                }
                this._cStrtFrRev = value;
                if ((this._cStrtFrRev != null)) {
                    this._cStrtFrRev.Click += new System.EventHandler(this.cStrtFrRev_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.Button cStrtFrFwd {
            get {
                return this._cStrtFrFwd;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._cStrtFrFwd != null)) {
                    this._cStrtFrFwd.Click -= new System.EventHandler(this.cStrtFrFwd_Click);
                }
                this._cStrtFrFwd = value;
                if ((this._cStrtFrFwd != null)) {
                    this._cStrtFrFwd.Click += new System.EventHandler(this.cStrtFrFwd_Click);
                }
            }
        }

        /// <summary>
        /// Clicking this button picks the split file and shows its size.
        /// </summary>
        internal virtual System.Windows.Forms.Button cSplitBrw {
            get {
                return this._cSplitBrw;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._cSplitBrw != null)) {
                    this._cSplitBrw.Click -= new System.EventHandler(this.cSplitBrw_Click);
                }
                this._cSplitBrw = value;
                if ((this._cSplitBrw != null)) {
                    this._cSplitBrw.Click += new System.EventHandler(this.cSplitBrw_Click);
                }
            }
        }

        /// <summary>
        /// Clicking this button runs cSplit_Click, which checks the fields and then splits through
        /// RunTool.
        /// </summary>
        internal virtual System.Windows.Forms.Button cSplit {
            get {
                return this._cSplit;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._cSplit != null)) {
                    this._cSplit.Click -= new System.EventHandler(this.cSplit_Click);
                }
                this._cSplit = value;
                if ((this._cSplit != null)) {
                    this._cSplit.Click += new System.EventHandler(this.cSplit_Click);
                }
            }
        }
    }
}
