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
			global::System.EventHandler eventHandler = cEndFrFwd_Click;
			if (_cEndFrFwd != null)
			{
				_cEndFrFwd.Click -= eventHandler;
			}
			_cEndFrFwd = value;
			if (_cEndFrFwd != null)
			{
				_cEndFrFwd.Click += eventHandler;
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
			global::System.EventHandler eventHandler = cEndFrRev_Click;
			if (_cEndFrRev != null)
			{
				_cEndFrRev.Click -= eventHandler;
			}
			_cEndFrRev = value;
			if (_cEndFrRev != null)
			{
				_cEndFrRev.Click += eventHandler;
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
			global::System.EventHandler eventHandler = mnuInfo_Click;
			if (_mnuInfo != null)
			{
				_mnuInfo.Click -= eventHandler;
			}
			_mnuInfo = value;
			if (_mnuInfo != null)
			{
				_mnuInfo.Click += eventHandler;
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
			global::System.Windows.Forms.ToolBarButtonClickEventHandler value2 = ToolBar1_ButtonClick;
			if (_tbJoin != null)
			{
				_tbJoin.ButtonClick -= value2;
			}
			_tbJoin = value;
			if (_tbJoin != null)
			{
				_tbJoin.ButtonClick += value2;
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
			global::System.Windows.Forms.ToolBarButtonClickEventHandler value2 = tbTrace_ButtonClick;
			if (_tbTrace != null)
			{
				_tbTrace.ButtonClick -= value2;
			}
			_tbTrace = value;
			if (_tbTrace != null)
			{
				_tbTrace.ButtonClick += value2;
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
			global::System.EventHandler eventHandler = mnuSaveMask_Click;
			if (_mnuSaveMask != null)
			{
				_mnuSaveMask.Click -= eventHandler;
			}
			_mnuSaveMask = value;
			if (_mnuSaveMask != null)
			{
				_mnuSaveMask.Click += eventHandler;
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
			global::System.Windows.Forms.ToolBarButtonClickEventHandler value2 = tbPositions_ButtonClick;
			if (_tbPositions != null)
			{
				_tbPositions.ButtonClick -= value2;
			}
			_tbPositions = value;
			if (_tbPositions != null)
			{
				_tbPositions.ButtonClick += value2;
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
			global::System.EventHandler eventHandler = mnuLoop_Click;
			if (_mnuLoop != null)
			{
				_mnuLoop.Click -= eventHandler;
			}
			_mnuLoop = value;
			if (_mnuLoop != null)
			{
				_mnuLoop.Click += eventHandler;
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
			global::System.EventHandler eventHandler = mnuFullscreen_Click;
			if (_mnuFullscreen != null)
			{
				_mnuFullscreen.Click -= eventHandler;
			}
			_mnuFullscreen = value;
			if (_mnuFullscreen != null)
			{
				_mnuFullscreen.Click += eventHandler;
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
}
