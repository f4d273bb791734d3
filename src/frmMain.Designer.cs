using System.Drawing;
using System.Windows.Forms;

namespace Editor;


public partial class frmMain : global::System.Windows.Forms.Form
{
	#region Instanced Variables

	internal virtual global::System.Windows.Forms.Button cEndFrFwd
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cEndFrFwd;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cEndFrFwd != null)
			{
				_cEndFrFwd.Click -= cEndFrFwd_Click;
			}
			_cEndFrFwd = value;
			if (_cEndFrFwd != null)
			{
				_cEndFrFwd.Click += cEndFrFwd_Click;
			}
		}
	}
	internal virtual global::System.Windows.Forms.Button cEndFrRev
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cEndFrRev;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cEndFrRev != null)
			{
				_cEndFrRev.Click -= cEndFrRev_Click;
			}
			_cEndFrRev = value;
			if (_cEndFrRev != null)
			{
				_cEndFrRev.Click += cEndFrRev_Click;
			}
		}
	}
	internal virtual global::System.Windows.Forms.Label Label9
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _Label9;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_Label9 != null)
			{
			}
			_Label9 = value;
			if (_Label9 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.MenuItem mnuInfo
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _mnuInfo;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_mnuInfo != null)
			{
				_mnuInfo.Click -= mnuInfo_Click;
			}
			_mnuInfo = value;
			if (_mnuInfo != null)
			{
				_mnuInfo.Click += mnuInfo_Click;
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolTip ToolTips
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _ToolTips;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_ToolTips != null)
			{
			}
			_ToolTips = value;
			if (_ToolTips != null)
			{
			}
		}
	}
	internal virtual ucSlider FineResolution
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _FineResolution;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_FineResolution != null)
			{
			}
			_FineResolution = value;
			if (_FineResolution != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Label lSize
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _lSize;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_lSize != null)
			{
			}
			_lSize = value;
			if (_lSize != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton cInfo
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cInfo;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cInfo != null)
			{
			}
			_cInfo = value;
			if (_cInfo != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBar tbJoin
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _tbJoin;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_tbJoin != null)
			{
				_tbJoin.ButtonClick -= tbJoin_ButtonClick;
			}
			_tbJoin = value;
			if (_tbJoin != null)
			{
				_tbJoin.ButtonClick += tbJoin_ButtonClick;
			}
		}
	}
	internal virtual global::System.Windows.Forms.CheckBox CheckBox1
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _CheckBox1;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_CheckBox1 != null)
			{
			}
			_CheckBox1 = value;
			if (_CheckBox1 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBar tbTrace
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _tbTrace;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_tbTrace != null)
			{
				_tbTrace.ButtonClick -= tbTrace_ButtonClick;
			}
			_tbTrace = value;
			if (_tbTrace != null)
			{
				_tbTrace.ButtonClick += tbTrace_ButtonClick;
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton tcClearTrace
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _tcClearTrace;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_tcClearTrace != null)
			{
			}
			_tcClearTrace = value;
			if (_tcClearTrace != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton tcSaveTrace
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _tcSaveTrace;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_tcSaveTrace != null)
			{
			}
			_tcSaveTrace = value;
			if (_tcSaveTrace != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Panel panFineDesc
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _panFineDesc;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_panFineDesc != null)
			{
			}
			_panFineDesc = value;
			if (_panFineDesc != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Label Label8
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _Label8;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_Label8 != null)
			{
			}
			_Label8 = value;
			if (_Label8 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Label Label10
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _Label10;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_Label10 != null)
			{
			}
			_Label10 = value;
			if (_Label10 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Panel panStatus
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _panStatus;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_panStatus != null)
			{
			}
			_panStatus = value;
			if (_panStatus != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.PictureBox picStat
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _picStat;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_picStat != null)
			{
			}
			_picStat = value;
			if (_picStat != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Label lMsgStat
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _lMsgStat;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_lMsgStat != null)
			{
			}
			_lMsgStat = value;
			if (_lMsgStat != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.MenuItem MenuItem13
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _MenuItem13;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_MenuItem13 != null)
			{
			}
			_MenuItem13 = value;
			if (_MenuItem13 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.MenuItem mnuSaveMask
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _mnuSaveMask;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_mnuSaveMask != null)
			{
				_mnuSaveMask.Click -= mnuSaveMask_Click;
			}
			_mnuSaveMask = value;
			if (_mnuSaveMask != null)
			{
				_mnuSaveMask.Click += mnuSaveMask_Click;
			}
		}
	}
	internal virtual global::System.Windows.Forms.MenuItem MenuItem14
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _MenuItem14;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_MenuItem14 != null)
			{
			}
			_MenuItem14 = value;
			if (_MenuItem14 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Label Label11
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _Label11;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_Label11 != null)
			{
			}
			_Label11 = value;
			if (_Label11 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBar tbPositions
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _tbPositions;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_tbPositions != null)
			{
				_tbPositions.ButtonClick -= tbPositions_ButtonClick;
			}
			_tbPositions = value;
			if (_tbPositions != null)
			{
				_tbPositions.ButtonClick += tbPositions_ButtonClick;
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton cSaveMask
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cSaveMask;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cSaveMask != null)
			{
			}
			_cSaveMask = value;
			if (_cSaveMask != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton cPlaySelected
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cPlaySelected;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cPlaySelected != null)
			{
			}
			_cPlaySelected = value;
			if (_cPlaySelected != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton cPlayAll
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cPlayAll;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cPlayAll != null)
			{
			}
			_cPlayAll = value;
			if (_cPlayAll != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton cOpenMask
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cOpenMask;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cOpenMask != null)
			{
			}
			_cOpenMask = value;
			if (_cOpenMask != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton cPlayNotSelected
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cPlayNotSelected;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cPlayNotSelected != null)
			{
			}
			_cPlayNotSelected = value;
			if (_cPlayNotSelected != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.MenuItem mnuLoop
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _mnuLoop;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_mnuLoop != null)
			{
				_mnuLoop.Click -= mnuLoop_Click;
			}
			_mnuLoop = value;
			if (_mnuLoop != null)
			{
				_mnuLoop.Click += mnuLoop_Click;
			}
		}
	}
	internal virtual global::System.Windows.Forms.ToolBarButton cLoop
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _cLoop;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_cLoop != null)
			{
			}
			_cLoop = value;
			if (_cLoop != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.MenuItem mnuFullscreen
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _mnuFullscreen;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_mnuFullscreen != null)
			{
				_mnuFullscreen.Click -= mnuFullscreen_Click;
			}
			_mnuFullscreen = value;
			if (_mnuFullscreen != null)
			{
				_mnuFullscreen.Click += mnuFullscreen_Click;
			}
		}
	}
	internal virtual global::System.Windows.Forms.TabPage tabSettings
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _tabSettings;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_tabSettings != null)
			{
			}
			_tabSettings = value;
			if (_tabSettings != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.CheckBox chkFrameAccurate
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _chkFrameAccurate;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_chkFrameAccurate != null)
			{
			}
			_chkFrameAccurate = value;
			if (_chkFrameAccurate != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.CheckBox chkForceJoin
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _chkForceJoin;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_chkForceJoin != null)
			{
			}
			_chkForceJoin = value;
			if (_chkForceJoin != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.Label lpanFineText
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _lpanFineText;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_lpanFineText != null)
			{
			}
			_lpanFineText = value;
			if (_lpanFineText != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.GroupBox GroupBox2
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _GroupBox2;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_GroupBox2 != null)
			{
			}
			_GroupBox2 = value;
			if (_GroupBox2 != null)
			{
			}
		}
	}
	internal virtual global::System.Windows.Forms.GroupBox GroupBox3
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		get
		{
			return _GroupBox3;
		}
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_GroupBox3 != null)
			{
			}
			_GroupBox3 = value;
			if (_GroupBox3 != null)
			{
			}
		}
	}

	#endregion

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.Timer = new Timer(this.components) { Interval = 200 };
		this.ToolTips = new ToolTip(this.components);
		this.dlgOpenFile = new OpenFileDialog();
		this.dlgSaveFile = new SaveFileDialog();
		this.MainMenu1 = new MainMenu(new MenuItem[]
		{
			this.MenuItem1 = new MenuItem("&File", new MenuItem[] { this.mnuOpen = new MenuItem("&Open..."), new MenuItem("-"), this.mnuSave = new MenuItem("&Save segments..."), this.mnuSaveX = new MenuItem("Save &without segments..."), this.mnuSaveMask = new MenuItem("Save &mask..."), new MenuItem("-"), this.mnuExit = new MenuItem("E&xit") }),
			this._MenuItem4 = new MenuItem("&Play", new MenuItem[] { this.mnuLoop = new MenuItem("&Loop"), this.mnuFullscreen = new MenuItem("&Full screen"), this.mnuInfo = new MenuItem("Media &information") }),
			this._mnuHelp = new MenuItem("&Help", new MenuItem[] { this.mnuCheckUpdate = new MenuItem("&Check for update") })
		});
		this._SegMenu = new ContextMenu(new MenuItem[] { this.mnuPlaySel = new MenuItem("Play the &segments"), this.mnuPlayUns = new MenuItem("Play &between the segments"), this.mnuTestSeg = new MenuItem("Play the selected &row") });
		this.statBar = new StatusBar { ShowPanels = true };
		this.statBar.Panels.AddRange(new StatusBarPanel[] { this.statMain = new StatusBarPanel { AutoSize = StatusBarPanelAutoSize.Spring }, this.statPos = new StatusBarPanel(), this.statStrt = new StatusBarPanel { Width = 130 }, this._statEnd = new StatusBarPanel { Width = 130 }, this._statDur = new StatusBarPanel { Width = 140 } });
		this.panStatus = new Panel { Dock = DockStyle.Bottom, Height = 24, Visible = false };
		this.panStatus.Controls.AddRange(new Control[] { this.lMsgStat = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, this.picStat = new PictureBox { Dock = DockStyle.Left, Width = 24, BackColor = SystemColors.Highlight } });

		this.mPlayer = new AxWMPLib.AxWindowsMediaPlayer { Dock = DockStyle.Fill };
		this._MPcontrols = new ucMPcontrols { Dock = DockStyle.Bottom };
		this.tbPositions = new ToolBar { Appearance = ToolBarAppearance.Flat, TextAlign = ToolBarTextAlign.Right };
		this.tbPositions.Buttons.AddRange(new ToolBarButton[] { this.cOpenMask = new ToolBarButton("Open mask"), this.cSaveMask = new ToolBarButton("Save mask"), this.cPlaySelected = new ToolBarButton("Play"), this.cPlayNotSelected = new ToolBarButton("Play rest"), this.cPlayAll = new ToolBarButton("Play all"), this.cLoop = new ToolBarButton("Loop") { Style = ToolBarButtonStyle.ToggleButton } });
		this.lvPositions = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, ContextMenu = this._SegMenu };
		this.lvPositions.Columns.AddRange(new ColumnHeader[] { this.colStart = new ColumnHeader { Text = "Start", Width = 100 }, this.colEnd = new ColumnHeader { Text = "End", Width = 100 } });
		this.panSegments = new Panel { Dock = DockStyle.Right, Width = 240 };
		this.panSegments.Controls.AddRange(new Control[] { this.lvPositions, this.tbPositions });
		this.FineTuner = new DoubleSlider { Dock = DockStyle.Fill };
		this.FineResolution = new ucSlider { Dock = DockStyle.Right, Width = 160, Minimum = 1, Maximum = 60, Value = mEditMargin };
		this.cStrtFrRev = new Button { Text = "<", Dock = DockStyle.Left, Width = 28 };
		this.cStrtFrFwd = new Button { Text = ">", Dock = DockStyle.Left, Width = 28 };
		this.cEndFrRev = new Button { Text = "<", Dock = DockStyle.Right, Width = 28 };
		this.cEndFrFwd = new Button { Text = ">", Dock = DockStyle.Right, Width = 28 };
		this.ToolTips.SetToolTip(this.cStrtFrRev, "Start one frame back");
		this.ToolTips.SetToolTip(this.cStrtFrFwd, "Start one frame on");
		this.ToolTips.SetToolTip(this.cEndFrRev, "End one frame back");
		this.ToolTips.SetToolTip(this.cEndFrFwd, "End one frame on");
		this.panFineDesc = new Panel { Dock = DockStyle.Bottom, Height = 20 };
		this.panFineDesc.Controls.Add(this.lpanFineText = new Label { Dock = DockStyle.Fill, Text = "Drag the start or end of the selected segment, or step it a frame; the right slider sets the seconds around it." });
		this._PanelFine = new Panel { Dock = DockStyle.Bottom, Height = 56 };
		this._PanelFine.Controls.AddRange(new Control[] { this.FineTuner, this.cStrtFrFwd, this.cStrtFrRev, this.cEndFrRev, this.cEndFrFwd, this.FineResolution, this.panFineDesc });
		this.tabPlayer = new TabPage("Player");
		this.tabPlayer.Controls.AddRange(new Control[] { this.mPlayer, this._MPcontrols, this._PanelFine, this._Splitter1 = new Splitter { Dock = DockStyle.Right }, this.panSegments });

		this.tbJoin = new ToolBar { Appearance = ToolBarAppearance.Flat, TextAlign = ToolBarTextAlign.Right };
		this.tbJoin.Buttons.AddRange(new ToolBarButton[] { this._cOpen = new ToolBarButton("Add..."), this._cRemove = new ToolBarButton("Remove"), this._cClear = new ToolBarButton("Clear"), this._cSort = new ToolBarButton("Sort"), this._cUp = new ToolBarButton("Up"), this._cDn = new ToolBarButton("Down"), this.cInfo = new ToolBarButton("Info"), this._cJoin = new ToolBarButton("Join...") });
		this._lvFiles = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
		this._lvFiles.Columns.Add(this._ColumnHeader1 = new ColumnHeader { Text = "Files to join, in order", Width = 760 });
		this._chkDel = new CheckBox { Dock = DockStyle.Bottom, Text = "Move the joined files to the recycle bin" };
		this._tabJoin = new TabPage("Join");
		this._tabJoin.Controls.AddRange(new Control[] { this._lvFiles, this.tbJoin, this._chkDel });

		this._GroupBox1 = new GroupBox { Text = "Pieces of", Location = new Point(8, 120), Size = new Size(460, 112) };
		this._GroupBox1.Controls.AddRange(new Control[]
		{
			this._radTime = new RadioButton { Text = "Time (h, min, s)", Location = new Point(8, 20), AutoSize = true, Checked = true },
			this._numHr = new NumericUpDown { Location = new Point(140, 20), Width = 50, Maximum = 99 },
			this._numMin = new NumericUpDown { Location = new Point(196, 20), Width = 50, Maximum = 59 },
			this._numSec = new NumericUpDown { Location = new Point(252, 20), Width = 50, Maximum = 59 },
			this._radSize = new RadioButton { Text = "Size (MB)", Location = new Point(8, 50), AutoSize = true },
			this._cbSize = new ComboBox { Location = new Point(140, 50), Width = 106 },
			this._radPieces = new RadioButton { Text = "Equal pieces", Location = new Point(8, 80), AutoSize = true },
			this._numPcs = new NumericUpDown { Location = new Point(140, 80), Width = 50, Value = 2 }
		});
		this._tabSplit = new TabPage("Split");
		this._tabSplit.Controls.AddRange(new Control[]
		{
			new Label { Text = "File to split", Location = new Point(8, 10), AutoSize = true },
			this._tFile2Split = new TextBox { Location = new Point(8, 28), Width = 420 },
			this.cSplitBrw = new Button { Text = "...", Location = new Point(436, 27), Width = 32 },
			this.lSize = new Label { Location = new Point(8, 54), AutoSize = true },
			new Label { Text = "Name of the pieces", Location = new Point(8, 74), AutoSize = true },
			this._tSplitName = new TextBox { Location = new Point(8, 92), Width = 200 },
			this._chkAuto = new CheckBox { Text = "Name them after the file", Location = new Point(216, 91), AutoSize = true },
			this._GroupBox1,
			this.cSplit = new Button { Text = "Split", Location = new Point(8, 244) }
		});

		this.tbTrace = new ToolBar { Appearance = ToolBarAppearance.Flat, TextAlign = ToolBarTextAlign.Right };
		this.tbTrace.Buttons.AddRange(new ToolBarButton[] { this.tcClearTrace = new ToolBarButton("Clear"), this.tcSaveTrace = new ToolBarButton("Save...") });
		this.rtfTrace = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9) };
		this.tabTrace = new TabPage("Trace");
		this.tabTrace.Controls.AddRange(new Control[] { this.rtfTrace, this.tbTrace });
		this.tabSettings = new TabPage("Settings");
		this.tabSettings.Controls.AddRange(new Control[]
		{
			this.chkFrameAccurate = new CheckBox { Text = "Cut at the exact frame (re-encodes)", Location = new Point(8, 8), AutoSize = true },
			this.chkForceJoin = new CheckBox { Text = "Join files of different formats (re-encodes)", Location = new Point(8, 32), AutoSize = true }
		});
		this.mainTabs = new TabControl { Dock = DockStyle.Fill };
		this.mainTabs.TabPages.AddRange(new TabPage[] { this.tabPlayer, this._tabJoin, this._tabSplit, this.tabTrace, this.tabSettings });

		this.Text = "Editor";
		this.ClientSize = new Size(900, 600);
		this.Menu = this.MainMenu1;
		this.KeyPreview = true;
		this.AllowDrop = true;
		this.Controls.AddRange(new Control[] { this.mainTabs, this.panStatus, this.statBar });
	}
}
