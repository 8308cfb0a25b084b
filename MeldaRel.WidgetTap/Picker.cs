/*
 * Lets the user choose a window on screen with the mouse and turns it into a Tap of a requested
 * type. Pick shows a Highlighter, a borderless, topmost form with a transparent extended style,
 * whose 50 ms timer moves it over the window under the cursor and draws an orange frame when that
 * window is acceptable. A window is rejected if it or any ancestor matches a path in the shared
 * ignore list, or if its tap type is neither the requested type nor derived from it. A left click
 * confirms and a right click or Escape cancels. If the chosen Tap has children, SelectChildDialog
 * shows them as a tree and the user picks a leaf from it.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

#region HIDDEN_EDGE

namespace MeldaRel.WidgetTap
{
	#region Picker

    public class Picker
    {
        #region HIDDEN_EDGE

		#region Set-Only Properties

		#endregion

        #region Static Methods

		/// <summary>
		/// Shared by every Highlighter through IgnoredWidgetPaths and filled once by the static
		/// constructor; the property hands out this list itself, so callers can add or remove paths
		/// while the program runs.
		/// </summary>
		private static ArrayList ignoredWidgetPaths;

		/// <summary>
		/// Lets the user pick a widget of the tap type with the mouse, then one of its children
		/// when it has any; null when the user cancels.
		/// </summary>
		public static Tap Pick(Type tapType)
		{
			Highlighter highlighter = new Highlighter(true, tapType);
			// CancelSelection sets DialogResult to Cancel and clears Target to zero; the zero
			// check also stops a dialog that closes with no target from reaching GetTap.
			if(DialogResult.OK != highlighter.ShowDialog() || IntPtr.Zero == highlighter.Target)
			{
				return null;
			}

			Tap tap = Tap.GetTap(highlighter.Target);
			// The child dialog appears only when the highlighted tap has children, so the result
			// may be a leaf at any depth rather than the highlighted window itself.
			if(0 < tap.Children.Count)
			{
				SelectChildDialog dialog = new SelectChildDialog(tap);
				if(DialogResult.OK != dialog.ShowDialog())
				{
					return null;
				}
				// Only leaf nodes carry a Tap in their Tag, and OK is enabled only when one of
				// them is selected.
				tap = dialog.SelectedTap;
			}
			return tap;
		}

        #endregion

        #region Constructors

        /// <summary>
        /// Each entry is a Path; WindowIsAcceptable rejects a window if any entry matches the
        /// window or any of its ancestors.
        /// </summary>
        static Picker()
        {
            ignoredWidgetPaths = new ArrayList();

			//explorer is not interesting to poke
			ignoredWidgetPaths.Add(new Path("explorer:,Shell_TrayWnd"));
			
			//tooltips are not particularly interesting to poke
			ignoredWidgetPaths.Add(new Path(":,tooltips_class32"));
			
			// :/SysShadow is not interesting
			ignoredWidgetPaths.Add(new Path(":,SysShadow"));

			//taskmgr seemd to hang on these get_ methods
			ignoredWidgetPaths.Add(new Path("taskmgr:"));

			ignoredWidgetPaths.Add(new Path("explorer:,DV2ControlHost"));
		}

		#endregion
		#endregion

		#region Class Methods
		#region HIDDEN_EDGE

		#region Properties

		public static ArrayList IgnoredWidgetPaths
		{
			get
			{
				return ignoredWidgetPaths;
			}
		}

		#endregion
		#endregion

		#region Instance Methods

		#endregion
		#endregion

		#region Nested Types

		#region HIDDEN_EDGE

		#region Classes

        public class Highlighter : Form
        {
			#region HIDDEN_EDGE

			#region Properties

			//-----------------------------------------------------------------
			//	TrackMouse
			//-----------------------------------------------------------------
			public bool TrackMouse
			{
				get
				{
					return trackMouse;
				}

				set
				{
					this.trackMouse = value;
					// The timer follows the flag, so tracking can be paused and resumed through
					// this property.
					trackTimer.Enabled = value;
				}
			}

			//-----------------------------------------------------------------
			//	Target
			//-----------------------------------------------------------------
			public IntPtr Target
			{
				get
				{
					return target;
				}

				set
				{
					// Goes through UpdateTarget, so setting it moves the frame and raises Picking
					// exactly as mouse tracking does.
					UpdateTarget(value);
				}
			}

			//-----------------------------------------------------------------
			//	ShowTarget
			//-----------------------------------------------------------------
			public bool ShowTarget
			{
				get
				{
					return showTarget;
				}

				set
				{
					showTarget = value;
					// A form shown with ShowDialog closes when DialogResult is set, so assigning
					// this property ends the pick with OK or Cancel.
					DialogResult = value ? DialogResult.OK : DialogResult.Cancel;
					// Resets the redraw backoff used by OnMouseTrackTimer, so the next idle tick
					// draws the frame again.
					this.repaintInterval = 1;
					this.repaintCount = 1;
					Update();
				}
			}
			
			//-----------------------------------------------------------------
			//	BorderPen
			//-----------------------------------------------------------------
			public Pen BorderPen
			{
				get
				{
					return borderPen;
				}

				set
				{
					borderPen = value;
					Update();
				}
			}


			#endregion


			#region Constants

            #endregion


			#region Fields

			/// <summary>
			/// One object is reused for Picking, Picked and CancelPick, and later events overwrite
			/// its WindowHandle, so handlers should read it at once rather than keep the reference.
			/// </summary>
			protected HighlighterEventArgs cachedEventArgs;
			/// <summary>
			/// Captured on the first visibility change, then restored on confirm or cancel so focus
			/// returns to the window that was active before the pick.
			/// </summary>
			protected IntPtr oldForegroundWindow;
			protected IntPtr target;
			protected Pen borderPen;
			protected Timer trackTimer;
			protected bool trackMouse;
			protected bool showTarget;
			/// <summary>
			/// Idle redraw backoff: repaintCount counts idle ticks since the last redraw, and
			/// repaintInterval doubles after each redraw.
			/// </summary>
			protected int repaintCount;
			protected int repaintInterval;
			protected Type tapType;

            #endregion

			#endregion

			#region HIDDEN_EDGE

			#region Events

			public event System.EventHandler BeginPick;

			public event System.EventHandler CancelPick;

			public event HighlighterEventHandler Picking;

			public event HighlighterEventHandler Picked;
			#endregion

			#region Constructors

            public Highlighter(
				bool trackMouse,
				Type tapType
				)
            {
				this.tapType = tapType;

				this.Text = "MeldaRel.WidgetTap.Picker.Highlighter";

				this.showTarget = true;
                this.trackMouse = trackMouse;
				this.repaintCount = 1;
				this.repaintInterval = 1;

				this.cachedEventArgs = new HighlighterEventArgs();
				
				this.borderPen = new Pen(
					Color.Orange,
					5.0f);
				// Inset keeps the whole 5-pixel border inside the client rectangle; the form is
				// sized to the target's bounds, so a centred pen would lose half of its width.
				borderPen.Alignment 
					= System.Drawing.Drawing2D.PenAlignment.Inset;
				
				this.FormBorderStyle = FormBorderStyle.None;
				this.ShowInTaskbar = false;
				this.TopMost = true;

				// Zero size until UpdateTarget places the form over an acceptable window, so
				// nothing is visible before then.
				this.DesktopBounds = Rectangle.Empty;

				// Forces the handle to exist so Handle is valid for the style call below and for
				// PositionWindow before the form is first shown.
				base.CreateControl();

				Helpers.Win32Helper.SetTransparentExtendedStyle(this.Handle, true);

				this.trackTimer = new Timer();
				this.trackTimer.Interval = 50; //ms

				this.trackTimer.Tick += new EventHandler(trackTimer_Tick);

				this.trackTimer.Enabled = trackMouse;
			}

			#endregion

			#region Event Handlers

			protected void trackTimer_Tick(object sender, EventArgs e)
			{
				OnMouseTrackTimer(e);
			}

			#endregion

			#region Instance Methods

			//-----------------------------------------------------------------
			//	OnPaintBackground
			//-----------------------------------------------------------------
			protected override void OnPaintBackground(PaintEventArgs e)
			{
			}

			//-----------------------------------------------------------------
			//	OnPaint
			//-----------------------------------------------------------------
			protected override void OnPaint(PaintEventArgs e)
			{
				// showTarget is false while the window under the cursor is rejected, and then no
				// frame is drawn.
				if(showTarget && null != borderPen)
				{
					Rectangle rectangle = this.ClientRectangle;
					e.Graphics.DrawRectangle(borderPen, rectangle);
				}
			}

			//-----------------------------------------------------------------
			//	OnKeyDown
			//-----------------------------------------------------------------
			protected override void OnKeyDown(KeyEventArgs e)
			{
				// While tracking, every key except Escape beeps; Escape is handled on key up
				// instead.
				if(trackMouse && Keys.Escape != e.KeyCode)
				{
					Helpers.Win32Helper.MessageBeep();
				}
			}

			//-----------------------------------------------------------------
			//	OnKeyUp
			//-----------------------------------------------------------------
			protected override void OnKeyUp(KeyEventArgs e)
			{
				if(trackMouse && Keys.Escape == e.KeyCode)
				{
					CancelSelection();
				}
			}

			//-----------------------------------------------------------------
			//	OnMouseDown
			//-----------------------------------------------------------------
			protected override void OnMouseDown(MouseEventArgs e)
			{
                // Clicks count only while tracking over an acceptable window; in any other state
                // they just beep.
                if(trackMouse && showTarget)
				{
					if(e.Button == MouseButtons.Left)
					{
						ConfirmSelection();
					}
					else if(e.Button == MouseButtons.Right)
					{
						CancelSelection();
					}
					else
					{
						Helpers.Win32Helper.MessageBeep();
					}
				}
				else
				{
					Helpers.Win32Helper.MessageBeep();
				}
			}

			//-----------------------------------------------------------------
			//	OnVisibleChanged
			//-----------------------------------------------------------------
			protected override void OnVisibleChanged(EventArgs e)
			{
				if(IntPtr.Zero == oldForegroundWindow)
				{
					this.oldForegroundWindow
						= Helpers.Win32Helper.GetForegroundWindow();
				}

				// ConfirmSelection and CancelSelection clear trackMouse before calling Hide, so
				// this stops the timer once the pick ends.
				trackTimer.Enabled = trackMouse;
			}


			/// <summary>
			/// Runs only while visible: the frame is hidden so the target repaints without it, then
			/// shown again and activated so it keeps getting key and mouse input.
			/// </summary>
			protected void Update()
			{
				if(Visible)
				{
					Hide();

					Helpers.Win32Helper.RedrawWindow(target);

					Show();
					Helpers.Win32Helper.ActivateWindow(this.Handle);
				}
			}


            protected void ConfirmSelection()
			{
				// Cleared first so further input is ignored and the Hide below turns off the timer
				// through OnVisibleChanged.
				this.trackMouse = false;

				this.DialogResult = DialogResult.OK;

				Hide();
				
				Helpers.Win32Helper.SetForegroundWindow(oldForegroundWindow);

                cachedEventArgs.WindowHandle = target;
                OnPick(cachedEventArgs);

				Close();
			}


            protected void CancelSelection()
			{
				this.trackMouse = false;

				this.DialogResult = DialogResult.Cancel;

                // Pick treats a zero Target as a cancelled pick.
                target = IntPtr.Zero;

				cachedEventArgs.WindowHandle = IntPtr.Zero;

                Hide();
        
                Helpers.Win32Helper.SetForegroundWindow(oldForegroundWindow);

                OnCancelPick(cachedEventArgs);

                Close();

			}


			/// <summary>
			/// Returns true only when the window under the cursor changed; false lets
			/// OnMouseTrackTimer use the tick for an idle redraw.
			/// </summary>
			protected bool UpdateTarget(IntPtr newTarget)
			{
				IntPtr oldTarget = this.target;

				if(oldTarget != newTarget)
				{
					Rectangle desktopBounds 
						= Rectangle.Empty;

					// A zero or rejected window still becomes the target, but with empty bounds
					// and showTarget false, so the frame collapses and clicks only beep.
					if( IntPtr.Zero != newTarget &&
						WindowIsAcceptable(newTarget))
					{
						this.showTarget = true;
						desktopBounds 
							= Helpers.Win32Helper.GetDesktopBounds(newTarget);
					}
					else
					{
						this.showTarget = false;
					}

					IntPtr root
						= Helpers.Win32Helper.GetRootAncestor(newTarget);

					IntPtr previousInZOrder
						= Helpers.Win32Helper.GetPreviousWindowInZOrder(root);

					Helpers.Win32Helper.PositionWindow(this.Handle, previousInZOrder, desktopBounds);

					// Both windows repaint, so the old one loses any frame left on it and the new
					// one is drawn fresh under the frame.
					Helpers.Win32Helper.RedrawWindow(oldTarget);
					Helpers.Win32Helper.RedrawWindow(newTarget);

					this.target = newTarget;

                    cachedEventArgs.WindowHandle = this.target;

					// Picking is raised only for acceptable windows; with no handler, OnPicking
					// shows the form itself.
					if(showTarget)
					{
						this.repaintCount = 1;
						this.repaintInterval = 1;
						OnPicking(cachedEventArgs);
					}

					return true;
				}

				return false;
			}

			//
			// Track mouse position periodically.
			//
			protected void OnMouseTrackTimer(EventArgs e)
			{
				IntPtr formHandle = this.Handle;

				IntPtr newTarget
					= Helpers.Win32Helper.GetWindowAtPoint(Cursor.Position, formHandle, target);

				if(!UpdateTarget(newTarget))
				{
					// Worked example while the target stays the same: the frame is redrawn on idle
					// ticks 1, 3, 7 and 15, with the gaps doubling as 2, 4 and 8 ticks, that is
					// 100, 200 and 400 ms.
					if(repaintCount >= repaintInterval)
					{
						this.repaintInterval
							<<= 1;

						this.repaintCount
							= 1;

						if(null != borderPen)
						{
							// Draws straight onto the form without invalidating it, and disposes
							// the Graphics right after the single rectangle.
							Graphics graphics = CreateGraphics();

							Rectangle rectangle
								= this.ClientRectangle;

							graphics.DrawRectangle(borderPen, rectangle);

							graphics.Dispose();
						}
					}
					else
					{
						this.repaintCount ++;
					}
				}
			}

			protected virtual void OnBeginPick(EventArgs e)
			{
				if(null != BeginPick)
				{
					BeginPick(this, e);
				}
			}

			protected virtual void OnPicking(HighlighterEventArgs e)
			{
				if(null != Picking)
				{
					Picking(this, e);
				}
				else
				{
					// With no Picking handler, the form shows itself while tracking so the frame
					// appears over the new target.
					if(trackMouse)
					{
						Show();
					}
				}
			}

			protected virtual void OnPick(HighlighterEventArgs e)
			{
				if(null != Picked)
				{
					Picked(this, e);
				}
			}

			protected virtual void OnCancelPick(EventArgs e)
			{
				if(null != CancelPick)
				{
					CancelPick(this, e);
				}
			}


			/// <summary>
			/// Ignored paths are checked first against every ancestor, then the tap type; any
			/// exception is written to debug output and the window counts as not acceptable.
			/// </summary>
			protected virtual bool WindowIsAcceptable(IntPtr windowHandle)
			{
				try
				{
					IntPtr[] ancestry 
						= Helpers.Win32Helper.GetAncestry(windowHandle);
					for(int i = 0; i < Picker.IgnoredWidgetPaths.Count; i ++)
					{
						Path path = (Path)Picker.IgnoredWidgetPaths[i];
						for(int j = 0; j < ancestry.Length; j++)
						{
							if(path.MatchWindow(ancestry[j]))
							{
								return false;
							}
						}
					}
					
					Type type = Tap.GetTapType(windowHandle);
					// Subclasses pass as well: with Pick(typeof(CommandTap)), a window whose tap
					// type is ButtonCommandTap is accepted.
					if(type.Equals(tapType) || type.IsSubclassOf(tapType))
					{
						return true;
					}
				}
				catch(Exception e)
				{
					Debug.WriteLine(e);
				}

				return false;
			}


			#endregion

			#region Classes

			public class HighlighterEventArgs : EventArgs
			{
				public IntPtr WindowHandle;
				public HighlighterEventArgs(IntPtr windowHandle) : base()
				{
					this.WindowHandle = windowHandle;
				}

				public HighlighterEventArgs() : base()
				{
					;
				}
			}

			/// <summary>
			/// The int returned by handlers is ignored by OnPicking and OnPick.
			/// </summary>
			public delegate int HighlighterEventHandler(object sender, HighlighterEventArgs e);

			#endregion

			#endregion
        }

        #endregion

		#region Classes
        public class SelectChildDialog : System.Windows.Forms.Form
        {
            // Required designer variable.
            private System.ComponentModel.IContainer components = null;
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.Button cancelButton;
            private System.Windows.Forms.Panel panel2;
            private System.Windows.Forms.Button okButton;
            private System.Windows.Forms.Panel panel3;
            private System.Windows.Forms.TreeView treeView1;
            private System.Windows.Forms.ImageList imageList1;

            #region Constructors
            public SelectChildDialog(Tap root)
            {
                InitializeComponent();

                // The whole tree is built recursively from the root before the dialog is shown,
                // and fully expanded.
                this.treeView1.Nodes.Add(GetTreeNodeForTap(root));
                this.treeView1.ExpandAll();
            }
            #endregion

            #region Properties
            public Tap SelectedTap
            {
                get
                {
                    // Reads the Tag of the selected node, which is null for a branch, because only
                    // leaves get a Tag.
                    return (Tap)this.treeView1.SelectedNode.Tag;
                }
            }
            #endregion

            #region Instance Methods
            private void InitializeComponent() 
			{
                this.components = new System.ComponentModel.Container();
                this.panel1 = new System.Windows.Forms.Panel();
                this.panel2 = new System.Windows.Forms.Panel();
                this.okButton = new System.Windows.Forms.Button();
                this.cancelButton = new System.Windows.Forms.Button();
                this.panel3 = new System.Windows.Forms.Panel();
                this.treeView1 = new System.Windows.Forms.TreeView();
                this.imageList1 = new System.Windows.Forms.ImageList(this.components);
                this.panel1.SuspendLayout();
                this.panel2.SuspendLayout();
                this.panel3.SuspendLayout();
                this.SuspendLayout();
                // 
                // panel1
                // 
                this.panel1.Controls.Add(this.panel2);
                this.panel1.Controls.Add(this.cancelButton);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel1.DockPadding.All = 8;
                this.panel1.Location = new System.Drawing.Point(0, 326);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(312, 40);
                this.panel1.TabIndex = 0;
                // 
                // panel2
                // 
                this.panel2.Controls.Add(this.okButton);
                this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel2.DockPadding.Right = 8;
                this.panel2.Location = new System.Drawing.Point(8, 8);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(221, 24);
                this.panel2.TabIndex = 2;
                // 
                // okButton
                // 
                this.okButton.AccessibleDescription = "Confirms dialog selection.";
                this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
                this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.okButton.Location = new System.Drawing.Point(138, 0);
                this.okButton.Name = "okButton";
                this.okButton.Size = new System.Drawing.Size(75, 24);
                this.okButton.TabIndex = 1;
                this.okButton.Text = "OK";
                // 
                // cancelButton
                // 
                this.cancelButton.AccessibleDescription = "Cancels the dialog box without confirming a selection.";
                this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
                this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.cancelButton.Location = new System.Drawing.Point(229, 8);
                this.cancelButton.Name = "cancelButton";
                this.cancelButton.Size = new System.Drawing.Size(75, 24);
                this.cancelButton.TabIndex = 1;
                this.cancelButton.Text = "Cancel";
                // 
                // panel3
                // 
                this.panel3.Controls.Add(this.treeView1);
                this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel3.DockPadding.All = 8;
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(312, 326);
                this.panel3.TabIndex = 1;
                // 
                // treeView1
                // 
                this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.treeView1.HideSelection = false;
                this.treeView1.HotTracking = true;
                this.treeView1.ImageList = this.imageList1;
                this.treeView1.Location = new System.Drawing.Point(8, 8);
                this.treeView1.Name = "treeView1";
                this.treeView1.ShowLines = false;
                this.treeView1.ShowPlusMinus = false;
                this.treeView1.ShowRootLines = false;
                this.treeView1.Size = new System.Drawing.Size(296, 310);
                this.treeView1.TabIndex = 0;
                this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
                // 
                // imageList1
                // 
                this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
                this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
                this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
                // 
                // SelectChildDialog
                // 
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.ClientSize = new System.Drawing.Size(312, 366);
                this.Controls.Add(this.panel3);
                this.Controls.Add(this.panel1);
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.MinimumSize = new System.Drawing.Size(320, 400);
                this.Name = "SelectChildDialog";
                this.Text = "Select Item...";
                this.panel1.ResumeLayout(false);
                this.panel2.ResumeLayout(false);
                this.panel3.ResumeLayout(false);
                this.ResumeLayout(false);
            }

            /// <summary>
            /// A leaf gets image 2 and its Tap in Tag; a branch gets images 0 and 1, no Tag, and a
            /// child node for each of its children.
            /// </summary>
            private System.Windows.Forms.TreeNode GetTreeNodeForTap(Tap tap)
            {
                System.Windows.Forms.TreeNode node 
                    = new System.Windows.Forms.TreeNode();
                node.Text = tap.Text;
                if(0 == tap.Children.Count)
                {
                    node.ImageIndex = 2;
                    node.SelectedImageIndex = 2;
                    node.Tag = tap;
                }
                else
                {
                    node.ImageIndex = 0;
                    node.SelectedImageIndex = 1;

                    if(0 < tap.Children.Count)
                    {
                        for(int i = 0; i < tap.Children.Count; i++)
                        {
                            node.Nodes.Add(GetTreeNodeForTap(tap.Children[i]));
                        }
                    }
                }

                return node;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose( disposing );
            }

            protected void treeView1_AfterSelect(
                object sender,
                System.Windows.Forms.TreeViewEventArgs e)
            {
                // OK is enabled only for leaf nodes, the ones whose Tag holds a Tap.
                this.okButton.Enabled = (null != e.Node.Tag);
            }
            #endregion
        }
		#endregion
		#endregion
		#endregion
    }
	#endregion
}
#endregion
