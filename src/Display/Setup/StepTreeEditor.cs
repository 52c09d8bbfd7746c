/*
 * A Windows Forms user control that shows a step hierarchy in a TreeView on the left of a
 * SplitContainer and the selected step's datums in a DatumGrid on the right. Setting RootStep
 * rebuilds the whole tree recursively from the root, with one node per Composite, icons cached by
 * step type, and each node's Tag pointing back to its step. Right-click, double-click and shortcut
 * menu items drive insert, rename and delete. Each of these edits the step model first, then
 * patches the tree nodes in place rather than rebuilding them. Every edit, including datum edits
 * in the grid, sets IsDirty on the owning VisionSystemStep before the matching event is raised.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Dortevan.Steps;
using Dortevan.Internals;
using Dortevan.Display.Core;

namespace Dortevan.Display.Setup
{
	public delegate void StepEventHandler(Step step);
	public delegate void DatumEventHandler(Step step, Datum datum);

	/// <summary>
	/// A GUI control for browsing and editing Step Trees (programs)
	/// </summary>    
	[ToolboxBitmap(typeof(StepTreeEditor), "steptreeeditor.png")]
	[ToolboxItem(true)]
	public class StepTreeEditor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Icon cache keyed by a step's Type string, so all steps of one type share one image. The
		/// tree's ImageList is this same list.
		/// </summary>
		private ImageList images;

		/// <summary>
		/// Owns the image list and the context menu, which are disposed together in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem cmdInsertInto;
		private System.Windows.Forms.ToolStripMenuItem cmdInsertBefore;
		private System.Windows.Forms.ToolStripMenuItem cmdInsertAfter;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem cmdRename;
		private System.Windows.Forms.ToolStripMenuItem cmdDelete;
        private SplitContainer splitTree;
        private TreeView tree;
        private DatumGrid ctlDatumGrid;

		#region Events

		/// <summary>
		/// Event raised when a step is selected (used by application that host this control).
		/// </summary>	
		[Description("Event raised when step is selected.")]
		[Category("Dortevan")]
		public event StepEventHandler StepSelected;

		/// <summary>
		/// Event raised right before a step is to be deleted.
		/// </summary>	
		[Description("Event raised when step is to be deleted.")]
		[Category("Dortevan")]
		public event StepEventHandler StepToBeDeleted;

		/// <summary>
		/// Event raised when a step is renamed.
		/// </summary>	
		[Description("Event raised when step is renamed.")]
		[Category("Dortevan")]
		public event StepEventHandler StepRenamed;

		/// <summary>
		/// Event raised when a step is inserted.
		/// </summary>	
		[Description("Event raised when a step is inserted into the tree.")]
		public event StepEventHandler StepInserted;

		/// <summary>
		/// Event raised when a Datum is selected in the grid window
		/// </summary>	
		[Description("Event raised when a Datum is selected in the Datum Grid.")]
		public event DatumEventHandler DatumSelected;

		/// <summary>
		/// Event raised when a Datum's value has been modified
		/// in the grid window
		/// </summary>	
		[Description("Event raised when a Datum's value has been modified in the Datum Grid.")]
		public event DatumEventHandler DatumChanged;


		/// <summary>
		/// Call OnStepSelected to invoke event handlers
		/// </summary>
		/// <param name="step">Selected step.</param>
		protected virtual void OnStepSelected(Step step)
		{
			// The event field is null when no handler is attached, so it is checked before the
			// call. Handlers run synchronously on the UI thread.
			if (StepSelected != null) StepSelected(step);
		}

		/// <summary>
		/// Call OnStepToBeDeleted to invoke event handlers
		/// </summary>
		/// <param name="step">Step that is to be deleted.</param>
		protected virtual void OnStepToBeDeleted(Step step)
		{
			if (StepToBeDeleted != null) StepToBeDeleted(step);
		}

		/// <summary>
		/// Call OnStepRenamed to invoke event handlers
		/// </summary>
		/// <param name="step">The renamed Step.</param>
		protected virtual void OnStepRenamed(Step step)
		{
			if (StepRenamed != null) StepRenamed(step);
		}

		/// <summary>
		/// Call OnStepInserted to invoke event handlers
		/// </summary>
		/// <param name="step">The inserted Step.</param>
		protected virtual void OnStepInserted(Step step)
		{
			if (StepInserted != null) StepInserted(step);
		}

		/// <summary>
		/// Call OnDatumSelected to invoke event handlers
		/// </summary>
		/// <param name="step">The Step that owns the Datum that is selected in the
		/// grid window</param>
		/// <param name="dat">The selected Datum</param>
		protected virtual void OnDatumSelected(Step step, Datum dat)
		{
			if (DatumSelected != null) DatumSelected(step, dat);
		}

		/// <summary>
		/// Call OnDatumChanged to invoke event handlers
		/// </summary>
		/// <param name="step">The Step that owns the Datum that has changed it's value in the grid window</param>
		/// <param name="dat">The Datum that has been changed</param>
		protected virtual void OnDatumChanged(Step step, Datum dat)
		{
			if (DatumChanged != null) DatumChanged(step, dat);
		}

		#endregion

		#region Ctor and Disposer

		/// <summary>
		/// Default Constructor
		/// </summary>
		public StepTreeEditor()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// /// Disposer
		/// </summary>
		/// <param name="disposing">Disposing?</param>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true. Under finalization,
			// other managed objects may already be gone.
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Generated Code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepTreeEditor));
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdInsertInto = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdInsertBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdInsertAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdRename = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.splitTree = new System.Windows.Forms.SplitContainer();
            this.tree = new System.Windows.Forms.TreeView();
            this.ctlDatumGrid = new DatumGrid();
            this.contextMenu.SuspendLayout();
            this.splitTree.Panel1.SuspendLayout();
            this.splitTree.Panel2.SuspendLayout();
            this.splitTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDatumGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.images.ImageSize = new System.Drawing.Size(16, 16);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdInsertInto,
            this.cmdInsertBefore,
            this.cmdInsertAfter,
            this.toolStripMenuItem1,
            this.cmdRename,
            this.cmdDelete});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(197, 120);
            // 
            // cmdInsertInto
            // 
            this.cmdInsertInto.Name = "cmdInsertInto";
            this.cmdInsertInto.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.cmdInsertInto.Size = new System.Drawing.Size(196, 22);
            this.cmdInsertInto.Text = "Insert Into...";
            this.cmdInsertInto.Click += new System.EventHandler(this.cmdInsertInto_Click);
            // 
            // cmdInsertBefore
            // 
            this.cmdInsertBefore.Name = "cmdInsertBefore";
            this.cmdInsertBefore.Size = new System.Drawing.Size(196, 22);
            this.cmdInsertBefore.Text = "Insert Before...";
            this.cmdInsertBefore.Click += new System.EventHandler(this.cmdInsertBefore_Click);
            // 
            // cmdInsertAfter
            // 
            this.cmdInsertAfter.Name = "cmdInsertAfter";
            this.cmdInsertAfter.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.cmdInsertAfter.Size = new System.Drawing.Size(196, 22);
            this.cmdInsertAfter.Text = "Insert After...";
            this.cmdInsertAfter.Click += new System.EventHandler(this.cmdInsertAfter_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // cmdRename
            // 
            this.cmdRename.Name = "cmdRename";
            this.cmdRename.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.cmdRename.Size = new System.Drawing.Size(196, 22);
            this.cmdRename.Text = "Rename";
            this.cmdRename.Click += new System.EventHandler(this.cmdRename_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.cmdDelete.Size = new System.Drawing.Size(196, 22);
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // splitTree
            // 
            this.splitTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTree.Location = new System.Drawing.Point(0, 0);
            this.splitTree.Name = "splitTree";
            // 
            // splitTree.Panel1
            // 
            this.splitTree.Panel1.Controls.Add(this.tree);
            // 
            // splitTree.Panel2
            // 
            this.splitTree.Panel2.Controls.Add(this.ctlDatumGrid);
            this.splitTree.Size = new System.Drawing.Size(578, 532);
            this.splitTree.SplitterDistance = 260;
            this.splitTree.TabIndex = 1;
            // 
            // tree
            // 
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.HideSelection = false;
            this.tree.ImageIndex = 0;
            this.tree.ImageList = this.images;
            this.tree.LabelEdit = true;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            this.tree.SelectedImageIndex = 0;
            this.tree.ShowNodeToolTips = true;
            this.tree.Size = new System.Drawing.Size(260, 532);
            this.tree.TabIndex = 1;
            this.tree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tree_MouseDoubleClick);
            this.tree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tree_AfterLabelEdit);
            this.tree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tree_MouseUp);
            this.tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // ctlDatumGrid
            // 
            this.ctlDatumGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDatumGrid.Enabled = true;
            this.ctlDatumGrid.Location = new System.Drawing.Point(0, 0);
            this.ctlDatumGrid.Name = "ctlDatumGrid";
            this.ctlDatumGrid.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ctlDatumGrid.OcxState")));
            this.ctlDatumGrid.Size = new System.Drawing.Size(314, 532);
            this.ctlDatumGrid.TabIndex = 0;
            this.ctlDatumGrid.OnDatumEditorShown += new Dortevan.Display.Core.__DatumGrid_OnDatumEditorShownEventHandler(this.ctlDatumGrid_OnDatumEditorShown);
            this.ctlDatumGrid.DatumChanged += new Dortevan.Display.Core.__DatumGrid_DatumChangedEventHandler(this.ctlDatumGrid_DatumChanged);
            // 
            // StepTreeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitTree);
            this.Name = "StepTreeEditor";
            this.Size = new System.Drawing.Size(578, 532);
            this.contextMenu.ResumeLayout(false);
            this.splitTree.Panel1.ResumeLayout(false);
            this.splitTree.Panel2.ResumeLayout(false);
            this.splitTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlDatumGrid)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region Properties

		/// <summary>
		/// Set to true so that Datums are inserted into the tree view (Defaults to False)
		/// </summary>
		public bool ShowDatumsInTree
		{
			get { return _showDatumsInTree;	}
			// The tree is rebuilt at once, so toggling this drops the current expansion state and
			// selection, and selects the root again.
			set { _showDatumsInTree = value; RefreshTree(); }
		}

        /// <summary>
        /// Step tree to be edited
        /// </summary>
        public Step RootStep
		{
			get { return _rootStep; }
			// The root is stored before RefreshTree runs, because RefreshTree and SelectStep read
			// _rootStep.
			set { _rootStep = value; 
                RefreshTree();
                tree.ExpandAll();
            }
		}

		/// <summary>
		/// Get the currently selected step
		/// </summary>
		public Step SelectedStep
		{
			// Returns null both when nothing is selected and when the selected node's Tag is not a
			// Step, for example the untagged "<datums>" grouping node.
			get { return ( ( tree.SelectedNode == null )? null: tree.SelectedNode.Tag as Step );}
			set { SelectStep( value); }
		}

		/// <summary>
		/// Show or Hide datums grid.
		/// </summary>
		public bool ShowDatums
		{
			get { return !splitTree.Panel2Collapsed; }
			// While the panel is collapsed, tree_AfterSelect skips loading the grid, so the grid
			// keeps whatever it last showed until the next selection.
			set { splitTree.Panel2Collapsed = !value; }
		}

		/// <summary>
		/// Sets or gets the location of the splitter.
		/// Used to remmber the splitterlocation after user repositions a splitter.
		/// </summary>
		public int SplitterDistance
		{
			get { return splitTree.SplitterDistance; }
			set { splitTree.SplitterDistance = value;}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Edit the specified Step (Usually a Job)
		/// </summary>
		/// <param name="step">The Step to Edit</param>
		public void EditStep(Step step)
		{
			RootStep = step;
		}

		/// <summary>
		/// Rebuilds the nodes of the tree
		/// </summary>
		public void RefreshTree()
		{
            // Clearing and re-adding every node means any node references held elsewhere become
            // detached after a refresh.
            tree.Nodes.Clear();
            // A null root, or one that is not a Composite, leaves the tree empty because AddToTree
            // returns null.
            AddToTree(tree.Nodes, _rootStep as Composite);
			SelectStep(_rootStep);
		}

		/// <summary>
		/// Select the node corresponding to specified step
		/// </summary>
		/// <param name="step">The step to select.</param>
        public void SelectStep(Step step)
        {
            // Passing null searches the whole tree from the top-level nodes. If the step has no
            // node, the current selection is left unchanged.
            TreeNode nd = FindStepNode(null, step);
            if (nd != null)
            {
                tree.SelectedNode = nd;
            }
            else
                this.ctlDatumGrid.ShowDatumsForStep(null);
        }

		/// <summary>
		/// Insert a new step
		/// </summary>
		/// <param name="option">Into, Before or After</param>
        public void InsertStep(StepInsertOption option)
        {
            // Both the step and its node are required. A selected node without a Step tag, such as
            // a datum node, makes the insert do nothing.
            Step nodeStep = SelectedStep;
            TreeNode nodeBase = tree.SelectedNode;

            if (nodeStep != null && nodeBase != null)
            {
                CStepBox box = new CStepBoxClass();
                // The dialog receives the selected step and the position option. A null result
                // means no step was created, and nothing else happens.
                Step newStep = box.DoInsertDialog(nodeStep, option) as Step;

                if (newStep != null)
                {
                    // Marked dirty while the selection still points at the original step, so the
                    // vision-system lookup starts from a step already in the model.
                    SetJobDirty();

                    // The node is built from the new step. InsertNode needs nodeBase to have a
                    // parent node for Before and After.
                    TreeNode node = InsertNode(nodeBase, newStep as Composite, option);
                    node.Expand();

                    if (node.Parent != null)
                        node.Parent.Expand();

                    // Selecting the node raises AfterSelect, and so StepSelected, before
                    // StepInserted. BeginEdit then puts the label straight into edit mode, so a
                    // rename can follow through tree_AfterLabelEdit.
                    tree.SelectedNode = node;
                    node.BeginEdit();

                    OnStepInserted(newStep);
                }
            }
        }

        private void SetJobDirty()
        {
            VisionSystemStep visionSystem;
            // Reads the tree selection, so callers must make sure the edited step is selected
            // first.
            Step step = SelectedStep;

            if (step is VisionSystemStep)
            {
                visionSystem = step as VisionSystemStep;
            }
            else /* Search upward */
            {
                // Walks up the step's ancestors looking for the type identifier
                // "Step.VisionSystem.1", for steps nested below the vision system.
                visionSystem = step.FindParent("Step.VisionSystem.1") as VisionSystemStep;
            }

            visionSystem.IsDirty = 1;
        }
		#endregion
		#region private methods

		/// <summary>
		/// Find the TreeView Node corresponding to specified step
		/// </summary>
		/// <param name="nodes">Nodes to search</param>
		/// <param name="step">Step to find</param>
		/// <returns>Node for the step or null</returns>
		private TreeNode FindStepNode(TreeNodeCollection nodes, Step step)
		{
			// A null collection means start at the top level. Recursive calls pass each node's
			// children.
			if (nodes == null)
				nodes = tree.Nodes;

            TreeNode retVal = null;
            // Depth-first search that returns the first node whose Tag equals the step. Nodes
            // without a Tag, such as "<datums>", are not matched but their children are still
            // searched.
            foreach (TreeNode nd in nodes)
			{
			    if (nd.Tag != null && nd.Tag.Equals(step))
				{
					retVal = nd;
					break;
				}

				TreeNode tn =FindStepNode(nd.Nodes , step);
				if (tn != null )
				{
					retVal = tn;
					break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Gets the icon index for a step
		/// </summary>
		/// <param name="comp">The Composite.</param>
		/// <returns>The Icon index.</returns>
		private int GetIconIndex(Composite comp)
		{
			string key = comp.Type ;
			// On the first sighting of a type, its picture handle is converted with
			// Image.FromHbitmap and stored under the type key. Later steps of the same type reuse
			// that image.
			if (!images.Images.ContainsKey(key))
			{
				stdole.IPictureDisp disp = comp.Picture;
				System.Drawing.Image imag = System.Drawing.Image.FromHbitmap((IntPtr)disp.Handle);
				this.tree.ImageList.Images.Add(key,imag);
			}

			// The index is looked up by key each time, so it stays correct however many types were
			// added before.
			return this.images.Images.IndexOfKey(key); 
		}	

		/// <summary>
		/// Recursively adds nodes to tree
		/// </summary>
		/// <param name="parentNodes">The current root node.</param>
		/// <param name="comp">The step.</param>
		/// <returns>The TreeNode corresponding to the step.</returns>
		private TreeNode AddToTree(TreeNodeCollection parentNodes, Composite comp)
		{
			// An index of -1 means append to the end of the collection.
			return AddToTree(parentNodes, comp, -1);
		}

		/// <summary>
		/// Recursively adds nodes to tree
		/// </summary>
		/// <param name="parentNodes">The current Nodes collection</param>
		/// <param name="comp">The step.</param>
		/// <param name="index">The index into parentNodes, where comp should be inserted.</param>
		/// <returns>The TreeNode corresponding to the step.</returns>
		private TreeNode AddToTree(TreeNodeCollection parentNodes, Composite comp, int index)
		{
			// Null comes from failed "as Composite" casts. Returning null lets callers skip such
			// children.
			if ( comp == null)
				return null;

			int iconIndex = GetIconIndex(comp);

			TreeNode node;
			// Either way, the node key is NameSym and the text is Name. Both icon slots get the
			// same index, so the icon does not change on selection.
			if (index >= 0)
				node = parentNodes.Insert(index, comp.NameSym, comp.Name, iconIndex, iconIndex);
			else
				node = parentNodes.Add(comp.NameSym, comp.Name, iconIndex, iconIndex);

			node.Tag = comp;

			// Builds the type text for the tooltip by stripping "Step." and ".1", so
			// "Step.Example.1" becomes "Example".
			string type = comp.Type.Replace("Step.", string.Empty).Replace(".1", string.Empty);
			node.ToolTipText = "Symb:" + comp.NameSym + "  Type: " + type;

			Step step = comp as Step;
			if (step != null)
			{
				if (this._showDatumsInTree)
				{
                    // Datum nodes sit under an untagged grouping node, so selecting that node
                    // yields no step.
                    TreeNode datumTreeNode = node.Nodes.Add("<datums>");
					foreach (Datum d in step.Datums)
					{
                        AddToTree(datumTreeNode.Nodes, d as Composite);
					}
				}

				// Only child steps that pass ShouldAddStep are added. A skipped step's whole
				// subtree is left out, because the recursion never reaches it.
				foreach (Step step2 in step)
				{
                    if (ShouldAddStep( step2 ) )
    					AddToTree(node.Nodes, step2 as Composite);
				}
			}

			return node;
		}

        /// <summary>
        /// See if a step should be added to the tree.
        /// Don't add invisible, Job steps or Vision system steps.
        /// </summary>
        /// <param name="theStep">The step to examine.</param>
        /// <returns>True to add, False to Not Add.</returns>
        private bool ShouldAddStep(Step theStep)
        {
            // Hides invisible steps, job steps and vision-system steps. The root passed to
            // RefreshTree is never filtered, because the root is added without this check.
            bool retVal = (  theStep.Visibility != EnumVisiblityFlags.VF_NEVER &&
                            !(theStep is JobStep) );

            if (retVal)
            {
                if (theStep is VisionSystemStep)
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        private TreeNode InsertNode(TreeNode nodeBase, Composite comp, StepInsertOption option)
        {
            if (comp == null || nodeBase == null)
                return null;

            this.GetIconIndex(comp);
            TreeNode retVal = null;

            switch (option)
            {
                case StepInsertOption.INSERT_INTO_AT_END:
                {
                    retVal = AddToTree(nodeBase.Nodes, comp);
                    break;
                }

                case StepInsertOption.INSERT_BEFORE:
                {
                    // The new node takes the base node's index, so the base shifts down. With the
                    // base at index 2, the new node goes to 2 and the base moves to 3.
                    retVal = AddToTree(nodeBase.Parent.Nodes, comp, nodeBase.Parent.Nodes.IndexOf(nodeBase));
                    break;
                }

                case StepInsertOption.INSERT_AFTER:
                {
                    // One past the base's index. With the base at index 2, the new node lands at
                    // 3, and any later siblings shift down.
                    retVal = AddToTree(nodeBase.Parent.Nodes, comp, nodeBase.Parent.Nodes.IndexOf(nodeBase) + 1);
                    break;
                }
            }

            return retVal;
        }

        private TreeNode MouseNode(MouseEventArgs e)
        {
            return tree.GetNodeAt(new Point(e.X, e.Y));
        }
		#endregion
		#region Tree Event Handlers
		private void tree_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The node under the cursor is selected first so that the menu commands, which all
			// read the selection, act on the clicked node. Clicking empty space opens no menu.
			if (e.Button == MouseButtons.Right)
			{
				Point p = new Point(e.X, e.Y);
                TreeNode tn = MouseNode(e);
				if (tn != null)
				{
                    tree.SelectedNode = tn;
					contextMenu.Show(tree, p);
				}
			}
		}

		private void cmdInsertInto_Click(object sender, System.EventArgs e)
		{
			InsertStep(StepInsertOption.INSERT_INTO_AT_END);
		}

		private void cmdInsertBefore_Click(object sender, System.EventArgs e)
		{
			InsertStep(StepInsertOption.INSERT_BEFORE);
		}

		private void cmdInsertAfter_Click(object sender, System.EventArgs e)
		{
			InsertStep(StepInsertOption.INSERT_AFTER);
		}
		
		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			Step step = SelectedStep;

			if (step != null)
			{
                // Jobs and vision systems cannot be deleted. SetJobDirty also needs a vision
                // system at or above the selected step.
                if (step is JobStep || step is VisionSystemStep) /* Do not allow deletion of jobs or vision systems */
                {
                    MessageBox.Show("You can not delete this step type", 
                        "Delete Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

				if (MessageBox.Show("Are you sure you want to delete this step?", 
					"Delete Step?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
                    // The order matters. The dirty flag is set and StepToBeDeleted is raised while
                    // the step is still attached to its parent, and only then is it removed from
                    // the model by its index.
                    SetJobDirty();
					OnStepToBeDeleted(step);
					step.Parent.Remove(step.Index);
					TreeNode node = tree.SelectedNode;
					TreeNode nodeParent = node.Parent;
					// The tree node is removed only when it has a parent node. A top-level node
					// stays in the view even though its step was removed.
					if (nodeParent != null)
						nodeParent.Nodes.Remove(node);
				}

			}
		}

		private void tree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Raised for every selection, including programmatic ones from SelectStep and
			// InsertStep. It passes null when the node's Tag is not a Step.
			this.OnStepSelected(e.Node.Tag as Step);

			if (!this.splitTree.Panel2Collapsed)
				this.ctlDatumGrid.ShowDatumsForStep(e.Node.Tag as IStep);
		}

		private void cmdRename_Click(object sender, System.EventArgs e)
		{
			TreeNode node = tree.SelectedNode;
			if (node != null)
				node.BeginEdit();
		}

		private void tree_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
            // Label is null when the user cancels the edit or leaves the text unchanged. In that
            // case the name, the dirty flag and StepRenamed are all left alone.
            if (e.Node == null || e.Label == null)
                return;

			Step step = e.Node.Tag as Step;
			if (step != null)
			{
                SetJobDirty();
				// Only the display name is changed. The symbolic name used as the node key and in
				// the tooltip stays the same, so the tooltip still shows the old symbol.
				step.Name = e.Label;
				OnStepRenamed(step);
			}
		}

		private void tree_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            TreeNode tn = MouseNode(e);
			if (tn != null)
			{
				tree.SelectedNode = tn;
				// Double-click starts an in-place rename of the clicked node. The rename is
				// committed through tree_AfterLabelEdit.
				tn.BeginEdit();
			}
		}
		#endregion

		#region Datum Grid Event Handlers
		private void ctlDatumGrid_DatumChanged(object sender, Dortevan.Display.Core.__DatumGrid_DatumChangedEvent e)
		{
            // The owning step is taken from the datum's Parent. SetJobDirty still works from the
            // tree selection, which is the step the grid was loaded for.
            SetJobDirty();
			this.OnDatumChanged( e.d.Parent as Step, e.d as Datum);
		}

		private void ctlDatumGrid_OnDatumEditorShown(object sender, Dortevan.Display.Core.__DatumGrid_OnDatumEditorShownEvent e)
		{
			// This event fires when the grid opens an editor for a datum, which is when the datum
			// counts as selected. No dirty flag is set, because nothing has changed yet.
			OnDatumSelected(e.d.Parent as Step, e.d as Datum);
		}
		#endregion

		#region Data Members
		/// <summary>
		/// Defaults to false, so datum nodes are only built after ShowDatumsInTree is set.
		/// </summary>
		private bool _showDatumsInTree;
		Step _rootStep;
		#endregion
	}
}
