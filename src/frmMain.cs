using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Editor {
    public partial class frmMain : System.Windows.Forms.Form {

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

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Operation code for SHFileOperation that deletes the listed files.
        /// </summary>
        private const short FO_DELETE = 3;

        /// <summary>
        /// With this flag, SHFileOperation moves deleted files to the Recycle Bin instead of
        /// removing them for good.
        /// </summary>
        private const short FOF_ALLOWUNDO = 64;

        /// <summary>
        /// Suppresses the shell's confirmation dialog, so a delete through SHFileOperation runs
        /// without asking the user.
        /// </summary>
        private const short FOF_NOCONFIRMATION = 16;

        /// <summary>
        /// True once a media file is open in the player. Commands that need a file test this flag.
        /// </summary>
        private bool mFileLoaded;

        private bool mSliderMoving;

        private string mInFile;

        /// <summary>
        /// Handler for the currently loaded file's format. It is replaced each time a new file is
        /// opened.
        /// </summary>
        private Editor.AbstractMediaHandler mHandler;

        private bool mFrameAdjPossible;

        /// <summary>
        /// Start and end of the current selection, in seconds of media position.
        /// </summary>
        private double mSelStrt;

        private double mSelStop;

        /// <summary>
        /// Backing array for the segment list rows.
        /// </summary>
        private System.Windows.Forms.ListViewItem[] mItems;

        private MediaTypes mTypes;

        private bool mFFwd;

        private bool mFRev;

        private bool mAllowListIndexChange;

        /// <summary>
        /// mPlaySelected, mPlaySelIndex and mPlaySegments together hold the state of a segment
        /// playback run: whether one is active, which segment is next, and the segment list being
        /// played.
        /// </summary>
        private bool mPlaySelected;

        private int mPlaySelIndex;

        private Editor.Segment[] mPlaySegments;

        /// <summary>
        /// True when the segment list came from a mask file rather than from marks the user made.
        /// </summary>
        private bool mMaskFile;

        private bool mRepeatPlay;

        private const int mEditMargin = 20;

        private const double mReactTime = 0.15;

        /// <summary>
        /// Extends the standard open dialog. It is created once and reused for every open.
        /// </summary>
        private cOpenFileDialogExt mOpenFileExtender;

        private System.Text.StringBuilder StrStd;

        private System.Text.StringBuilder StrErr;

        /// <summary>
        /// Calls the ANSI entry point of the shell file operation. The struct passed must use the
        /// matching ANSI string layout. Path lists in that struct end with a double null character.
        /// SetLastError keeps the Win32 error available through Marshal.GetLastWin32Error after a
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint="SHFileOperationA", ExactSpelling=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
        private extern static int SHFileOperation(ref Editor.frmMain.SHFILEOPSTRUCT lpFileOp);

        /// <summary>
        /// Windows Forms and the Windows Media Player ActiveX control both need a single-threaded
        /// apartment. Without this attribute, creating the player control fails at startup.
        /// </summary>
        [System.STAThread()]
        public static void Main() {
            // Blocks until the main form closes. The process ends when the message loop returns.
            Application.Run(new Editor.frmMain());
        }

        /// <summary>
        /// The form subscribes to its own events first. Then it creates the helper objects and
        /// string buffers, and builds the controls last. InitializeComponent assigns the control
        /// properties, and each setter hooks its handlers as soon as the control exists. A handler
        /// that fires during that build can therefore already use mTypes, mOpenFileExtender and the
        /// two buffers.
        /// </summary>
        public frmMain() {
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.mTypes = new Editor.MediaTypes();
            // List index changes are handled from the start. Code that fills or reorders the list
            // can set this to false to suppress its own SelectedIndexChanged handling.
            this.mAllowListIndexChange = true;
            this.mPlaySelected = false;
            // Playback of the selected segments always starts at the first segment.
            this.mPlaySelIndex = 0;
            this.mOpenFileExtender = new Editor.cOpenFileDialogExt();
            // Two separate buffers, one for standard output and one for error text, so the two
            // streams stay apart until they are written to the trace.
            this.StrStd = new System.Text.StringBuilder();
            this.StrErr = new System.Text.StringBuilder();
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases the components container that holds the non-control parts, such as the timer,
        /// image list and tooltips, before the base form disposes its child controls. When the call
        /// comes from the finalizer (disposing false), only the base class runs, because managed
        /// objects may already be gone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control property below follows the same pattern. The getter returns the backing
        /// field. The setter first unhooks this form's handlers from the old control, stores the
        /// new value, and then hooks the handlers onto the new control. Assigning a new control
        /// therefore moves the event wiring with it, and the same handler is never attached twice.
        /// The Synchronized attribute locks the form instance for the length of the setter.
        /// Properties with empty blocks carry no handlers.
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
        /// Clicking this menu item runs mnuOpen_Click. The setter keeps that wiring whenever the
        /// item is replaced.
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
        /// The save menu item is wired to mnuSave_Click in the same way.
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
        /// Switching tabs runs mainTabs_SelectedIndexChanged. That handler can also fire while
        /// InitializeComponent sets the first selected tab.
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
        /// The player control carries four handlers: media errors, play-state changes, key releases
        /// inside the player window, and open-state changes. All four are detached from the old
        /// control before the field is overwritten. Without that, a replaced player would keep
        /// calling into this form.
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
        /// selected row, and one on KeyDown that goes to the method named lvPositions_KeyUp. The
        /// same three are removed together when the list is replaced.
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
                    // Removal must use the same event and method as the add below. Otherwise the
                    // old handler stays attached.
                    this._lvPositions.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.lvPositions_KeyUp);
                }
                this._lvPositions = value;
                if ((this._lvPositions != null)) {
                    this._lvPositions.GotFocus += new System.EventHandler(this.lvPositions_GotFocus);
                    this._lvPositions.SelectedIndexChanged += new System.EventHandler(this.lvPositions_SelectedIndexChanged);
                    this._lvPositions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPositions_KeyUp);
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
    }
}
