/*
 * Lists the system's performance counter categories in a tree and fills each category with its
 * instances and counters only when it is first expanded. When a counter node is ticked,
 * OnNodeCheck builds a PerformanceCounter from the node texts and adds it to both the CounterPanel
 * graph and the list view, linking the tree node, list item and counter item to each other;
 * unticking removes it from both. CounterAreUpdated, which also runs on every paint, copies the
 * panel's latest samples into the list and the statistics boxes, and writes a row to the record
 * file while recording. Counter selections are saved and loaded as .lst files of
 * backslash-separated paths, and a .cnt file names a category whose default counters are ticked at
 * startup. Main opens the form only when IsUserAnAdmin returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MILPerfViewer
{
    /// <summary>
    /// Main window: owns the counter tree, the selected-counter list, the graph panel and the
    /// optional record file.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Text of the placeholder child put under each unfilled category so the tree shows an
        /// expander; InitInstances takes a first child with this text to mean the category has not
        /// been filled yet, and removes it.
        /// </summary>
        private static readonly string LoadStr = "Loading...";
        /// <summary>
        /// Graph panel and holder of the sampled counters; it is created in InitializeValue, after
        /// InitializeComponent, so MainForm_SizeChanged tests it for null.
        /// </summary>
        private CounterPanel m_CounterPanel = null;
        /// <summary>
        /// Every category, read once in InitializeValue and sorted by name in LoadCategoryTreeView;
        /// InitInstances finds a category's object here by exact name.
        /// </summary>
        PerformanceCounterCategory[] PCCategories = null;
        private ContextMenu NodeContextMenu;
        private ContextMenu ListItemContextMenu;
        private ContextMenu GraphContextMenu;
        /// <summary>
        /// Node last right-clicked in the tree, read by the Info context item; it stays null until
        /// the first right click.
        /// </summary>
        private PerfNode ContextNodeSelected = null;
        /// <summary>
        /// List item whose counter is drawn bold, kept so the bold flag can be cleared when the
        /// selection changes.
        /// </summary>
        private PerfListItem LastListItemSelected = null;
        /// <summary>
        /// Record file stream and writer, opened by InitRecord and set back to null if opening
        /// fails; CounterAreUpdated writes only while the writer is non-null.
        /// </summary>
        private FileStream RecordFileStream = null;
        private StreamWriter RecordStreamWriter = null;
        /// <summary>
        /// Panel RecordTime of the last row handled; a row is written only when the panel's value
        /// differs, so several updates at the same time write one row.
        /// </summary>
        private long RecordTime;
        private IContainer components;

        /// <summary>
        /// Imported from shell32 by ordinal rather than by name; only Main calls it.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "#680")]
        public static extern bool IsUserAnAdmin();
        //Menus
        private MainMenu m_MainMenu;
        private MenuItem m_mMachine;
        private MenuItem m_mStop;
        private MenuItem m_mStart;
        private MenuItem m_mExit;
        private MenuItem m_mView;
        private MenuItem m_mGraph;
        private MenuItem m_mHisto;
        private MenuItem m_mGraphProp;
        private ProgressBar m_pProgress;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem m_mFile;
        private MenuItem m_mSaveCounters;
        private MenuItem m_mLoadCounters;
        private MenuItem m_mRecord;
        private ImageList TreeListImages;
        private SplitContainer splitContainer1;
        private TreeView m_tCountersTree;
        private SplitContainer splitContainer2;
        private ListView m_lCounterList;
        private Panel m_ContainerPanel;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel m_pCurrent;
        private Label m_lCurrent;
        private TextBox m_tCurrent;
        private Panel m_pLast;
        private TextBox m_tLast;
        private Label m_lLast;
        private Panel m_pAverage;
        private Label m_lAverage;
        private TextBox m_tAverage;
        private Panel panel1;
        private Label m_lMax;
        private TextBox m_tMax;
        private Panel m_pMin;
        private Label m_lMin;
        private TextBox m_tMin;
        private Panel panel2;
        private Label m_lCounter;
        private TextBox m_tCounter;

        /// <summary>
        /// InitializeComponent must run first, since InitializeValue uses the designer-created
        /// tree, list, progress bar and container panel.
        /// </summary>
        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Reads the categories, builds the tree, creates the graph panel and sets up the list
            // columns and context menus.
            InitializeValue();
        }

        /// <summary>
        /// Chains to the default constructor so the tree and panel exist before the file is read; a
        /// .cnt file loads its category and default counters, anything else is read as a .lst list.
        /// </summary>
        public MainForm(string FileName, bool CNTFile)
            : this()
        {
            if (CNTFile)
            {
                // After loading, every category whose name contains a fixed text
                // (case-insensitive) is scrolled into view, and the first such one is selected.
                LoadCNTFile(FileName);
                String CatName = "Matrox";
                m_tCountersTree.Nodes[0].Expand();
                bool NodeSelected = false;
                foreach (TreeNode Node in m_tCountersTree.Nodes[0].Nodes)
                {
                    if (Node.Text.IndexOf(CatName, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Node.EnsureVisible();
                        if (!NodeSelected)
                        {
                            m_tCountersTree.SelectedNode = Node;
                            NodeSelected = true;
                        }
                    }
                }
            }
            else
            {
                LoadLSTFile(FileName);
            }
        }

        /// <summary>
        /// CNTFiles.CCNTFileInfo keeps state between calls: InitCNTInfo must read the file before
        /// GetCategoryName and GetDefaultCounters return its values. The named category is filled,
        /// then under each of its instance nodes the counters whose names are in the default list
        /// are ticked, searching category → instance → counter.
        /// </summary>
        public void LoadCNTFile(String FileName)
        {
            String CategoryName = null;
            PerfNode TmpNode = null;
            CNTFiles.CCNTFileInfo.InitCNTInfo(FileName);
            CategoryName = CNTFiles.CCNTFileInfo.GetCategoryName();
            // Fills the category before the tree is searched; expanding it below raises
            // AfterExpand, whose call to InitInstances then returns early because the placeholder
            // is already gone.
            InitInstances(CategoryName);

            m_tCountersTree.Nodes[0].Expand();
            foreach (PerfNode Node in m_tCountersTree.Nodes[0].Nodes)
            {
                if (Node.Text.Equals(CategoryName))
                {
                    TmpNode = Node;
                    TmpNode.Expand();
                    TmpNode.EnsureVisible();
                    break;
                }
            }
            if (TmpNode != null)
            {
                foreach (PerfNode InstNode in TmpNode.Nodes)
                {
                    InstNode.Expand();
                    // For each default name, only the first matching counter under this instance
                    // is ticked; the break stops the search at that match.
                    for (int j = 0; j < CNTFiles.CCNTFileInfo.GetDefaultCounters().Length; j++)
                    {
                        foreach (PerfNode Node in InstNode.Nodes)
                        {
                            if (Node.Text.Equals(CNTFiles.CCNTFileInfo.GetDefaultCounters()[j]))
                            {
                                Node.Checked = true;
                                // OnNodeCheck, not the Checked change, builds the
                                // PerformanceCounter and inserts it into the panel and list.
                                OnNodeCheck(Node);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the current selection with the counters named in a .lst file. Each line is
        /// either "Category\Instance\Counter" or "Category\Counter"; for example "Cat\Inst\Ctr"
        /// splits into three tokens and ticks counter Ctr under instance Inst. A line with any
        /// other number of parts throws, and the empty catch ends the load there, keeping the
        /// counters from earlier lines.
        /// </summary>
        public void LoadLSTFile(String FileName)
        {
            String CategoryName = null;
            String InstanceName = null;
            String CounterName = null;
            char[] Char = { '\\' };
            String[] Token = null;
            PerfNode TmpNode = null;

            FileStream LSTFileStream = null;
            StreamReader LSTStreamReader = null;
            PerfListItem Item = null;

            // Each listed counter is unchecked and passed to OnNodeCheck before the file is read.
            // A copy is walked, since OnNodeCheck removes each item from the list.
            foreach (PerfListItem Item1 in new System.Collections.ArrayList(m_lCounterList.Items))
            {
                Item = (PerfListItem)Item1;
                Item.NodeItem.Checked = false;
                OnNodeCheck(Item.NodeItem);
            }

            try
            {
                LSTFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                LSTStreamReader = new StreamReader(LSTFileStream);
                while (!LSTStreamReader.EndOfStream)
                {
                    // Split on backslash only, so a name that itself holds a backslash gives more
                    // than three tokens and ends the load.
                    Token = LSTStreamReader.ReadLine().Split(Char);
                    if (Token.Length == 3)
                    {
                        CategoryName = Token[0];
                        InstanceName = Token[1];
                        CounterName = Token[2];
                    }
                    else if (Token.Length == 2)
                    {
                        CategoryName = Token[0];
                        InstanceName = null;
                        CounterName = Token[1];
                    }
                    else
                    {
                        throw new Exception();
                    }
                    // The category must be filled before its instances and counters can be found;
                    // this is a no-op when it is already filled.
                    InitInstances(CategoryName);
                    m_tCountersTree.Nodes[0].Expand();
                    TmpNode = null;
                    foreach (PerfNode Node in m_tCountersTree.Nodes[0].Nodes)
                    {
                        if (Node.Text.Equals(CategoryName))
                        {
                            TmpNode = Node;
                            TmpNode.Expand();
                            TmpNode.EnsureVisible();
                            break;
                        }
                    }
                    if (TmpNode != null)
                    {
                        // A two-part path names a counter sitting directly under its category, the
                        // layout InitInstances builds for single-instance categories. Every child
                        // with the matching text is ticked, since there is no break.
                        if (InstanceName == null)
                        {
                            PerfNode InstNode = null;
                            foreach (PerfNode Node in TmpNode.Nodes)
                            {
                                InstNode = Node;
                                if (InstNode.Text.Equals(CounterName))
                                {
                                    InstNode.Checked = true;
                                    OnNodeCheck(InstNode);
                                }
                            }
                        }
                        else
                        {
                            // A three-part path is searched category → instance → counter, and
                            // every matching counter is ticked.
                            PerfNode InstNode = null;
                            foreach (PerfNode Node in TmpNode.Nodes)
                            {
                                InstNode = Node;
                                if (InstNode.Text.Equals(InstanceName))
                                {
                                    PerfNode CounterNode = null;
                                    foreach (PerfNode Node1 in InstNode.Nodes)
                                    {
                                        CounterNode = Node1;
                                        if (CounterNode.Text.Equals(CounterName))
                                        {
                                            CounterNode.Checked = true;
                                            OnNodeCheck(CounterNode);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The reader and stream are closed only when every line has been read without
                // error.
                LSTStreamReader.Close();
                LSTFileStream.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Writes one line per list item, in list order, taking category, instance and counter from
        /// sub-items 4, 3 and 2, which match the column order set in InitializeValue. Any error is
        /// swallowed, leaving a partial or empty file.
        /// </summary>
        public void SaveLSTFile(String FileName)
        {
            String TmpCategoryName = null;
            String TmpInstanceName = null;
            String TmpCounterName = null;
            String TmpCounterPath = null;

            FileStream LSTFileStream = null;
            StreamWriter LSTStreamWriter = null;

            try
            {
                LSTFileStream = new FileStream(FileName, FileMode.Create, FileAccess.Write);
                LSTStreamWriter = new StreamWriter(LSTFileStream);
                foreach (PerfListItem Item in m_lCounterList.Items)
                {
                    TmpCategoryName = Item.SubItems[4].Text;
                    TmpInstanceName = Item.SubItems[3].Text;
                    TmpCounterName = Item.SubItems[2].Text;
                    // Counters with an empty instance name (single-instance categories) are
                    // written in two-part form, for example "Cat\Ctr", which LoadLSTFile reads
                    // back as a counter under its category.
                    if (!TmpInstanceName.Equals(""))
                    {
                        TmpCounterPath = TmpCategoryName + "\\" +
                                                         TmpInstanceName + "\\" +
                                                         TmpCounterName;
                    }
                    else
                    {
                        TmpCounterPath = TmpCategoryName + "\\" +
                                                         TmpCounterName;
                    }
                    LSTStreamWriter.WriteLine(TmpCounterPath);
                }
                LSTStreamWriter.Close();
                LSTFileStream.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates or truncates the record file and writes a tab-separated header: "Time (sec)"
        /// followed by one counter path per panel counter, in the same order CounterAreUpdated
        /// later writes values. If this fails, both fields are set to null so that no rows are
        /// written.
        /// </summary>
        private void InitRecord(String FileName)
        {
            try
            {
                RecordFileStream = new FileStream(FileName, FileMode.Create, FileAccess.Write);
                RecordStreamWriter = new StreamWriter(RecordFileStream);
                String OutStr = "Time (sec)\t";
                for (int i = 0; i < m_CounterPanel.Counters.GetCount(); i++)
                {
                    if (!m_CounterPanel.Counters[i].InstanceName.Equals(""))
                    {
                        OutStr += m_CounterPanel.Counters[i].CategoryName + "\\" +
                                    m_CounterPanel.Counters[i].InstanceName + "\\" +
                                    m_CounterPanel.Counters[i].CounterName + "\t";
                    }
                    else
                    {
                        OutStr += m_CounterPanel.Counters[i].CategoryName + "\\" +
                                    m_CounterPanel.Counters[i].CounterName + "\t";
                    }
                }
                RecordStreamWriter.WriteLine(OutStr);
                // With RecordTime at 0, the first row is written once the panel's RecordTime
                // differs from 0.
                RecordTime = 0;
            }
            catch
            {
                RecordFileStream = null;
                RecordStreamWriter = null;
            }
        }

        /// <summary>
        /// Record is cleared before the files are closed, so CounterAreUpdated stops writing before
        /// the writer is closed; the fields keep their closed objects.
        /// </summary>
        private void StopRecord()
        {
            m_CounterPanel.Record = false;
            if (RecordStreamWriter != null)
            {
                RecordStreamWriter.Close();
            }
            if (RecordFileStream != null)
            {
                RecordFileStream.Close();
            }
        }

        /// <summary>
        /// Only raises the panel's flag; the rows themselves are written by CounterAreUpdated.
        /// </summary>
        private void StartRecord()
        {
            m_CounterPanel.Record = true;
        }

        /// <summary>
        /// ColorManager must be started before its image list is given to the counter list. The
        /// graph panel receives this form and the numbers 60 and 1000, and is docked inside
        /// m_ContainerPanel.
        /// </summary>
        private void InitializeValue()
        {
            ColorManager.start();
            m_lCounterList.SmallImageList = ColorManager.Imagelist;
            PCCategories = PerformanceCounterCategory.GetCategories();
            LoadCategoryTreeView();
            m_CounterPanel = new MILPerfViewer.CounterPanel(this, 60, 1000);
            m_CounterPanel.Dock = DockStyle.Fill;
            m_CounterPanel.Name = "m_CounterPanel";
            m_CounterPanel.TabIndex = 8;
            m_ContainerPanel.Controls.Add(m_CounterPanel);
            m_ContainerPanel.PerformLayout();
            // 
            //m_CounterView
            //
            m_lCounterList.Columns.Add("Color", 40, HorizontalAlignment.Center);
            m_lCounterList.Columns.Add("Scale", 60, HorizontalAlignment.Center);
            m_lCounterList.Columns.Add("Counter", 100, HorizontalAlignment.Center);
            m_lCounterList.Columns.Add("Instance", 100, HorizontalAlignment.Center);
            m_lCounterList.Columns.Add("Category", 100, HorizontalAlignment.Center);
            m_lCounterList.Columns.Add("Value", 100, HorizontalAlignment.Center);

            // 
            //NodeContextMenu
            //
            NodeContextMenu = new ContextMenu();
            MenuItem NodeInfoMenu = new MenuItem();
            NodeContextMenu.MenuItems.AddRange(new MenuItem[] { NodeInfoMenu });
            NodeInfoMenu.Index = 0;
            NodeInfoMenu.Text = "Info";
            m_tCountersTree.ContextMenu = NodeContextMenu;
            NodeInfoMenu.Click += new EventHandler(NodeInfoClick);

            // 
            //ListItemContextMenu
            //
            ListItemContextMenu = new ContextMenu();
            MenuItem ListItemInfoMenu = new MenuItem();
            MenuItem ListItemPropertiesMenu = new MenuItem();
            ListItemContextMenu.MenuItems.AddRange(new MenuItem[] { ListItemInfoMenu, ListItemPropertiesMenu });
            ListItemInfoMenu.Index = 0;
            ListItemInfoMenu.Text = "Info";
            ListItemPropertiesMenu.Text = "Properties";
            ListItemPropertiesMenu.Index = 1;
            m_lCounterList.ContextMenu = ListItemContextMenu;
            ListItemInfoMenu.Click += new EventHandler(ListItemInfoClick);
            ListItemPropertiesMenu.Click += new EventHandler(ListItemPropertiesClick);
            // 
            //GraphContextMenu
            //
            GraphContextMenu = new ContextMenu();
            MenuItem GraphPropertiesMenu = new MenuItem();
            MenuItem GraphClearMenu = new MenuItem();
            GraphContextMenu.MenuItems.Add(GraphPropertiesMenu);
            GraphContextMenu.MenuItems.Add(GraphClearMenu);
            GraphPropertiesMenu.Index = 0;
            GraphPropertiesMenu.Text = "Properties";
            GraphClearMenu.Index = 1;
            GraphClearMenu.Text = "Clear";
            m_ContainerPanel.ContextMenu = GraphContextMenu;
            GraphPropertiesMenu.Click += new EventHandler(GraphPropertiesClick);
            GraphClearMenu.Click += new EventHandler(GraphClearClick);
        }

        /// <summary>
        /// Builds a root node with one node per category, sorted by name, each holding a LoadStr
        /// placeholder so it can be expanded and filled later. The progress bar counts categories,
        /// and Application.DoEvents lets pending window messages run during the loop.
        /// </summary>
        private void LoadCategoryTreeView()
        {
            PerfNode NodeRoot, CategoryNode;
            int NbCategories = 0;
            NbCategories = CountCategories(ref PCCategories);
            if (NbCategories == -1)
            {
                NodeRoot = new PerfNode("Category cannot be accessed !", NodeType.ROOT);
                m_tCountersTree.Nodes.Clear();
                m_tCountersTree.Nodes.Add(NodeRoot);
                return;
            }
            m_pProgress.Maximum = NbCategories;
            m_pProgress.Value = 0;
            m_pProgress.Visible = true;
            String[] PCCategoriesStr = new String[PCCategories.Length];
            int i = 0;
            foreach (System.Diagnostics.PerformanceCounterCategory PCCategory in PCCategories)
            {
                PCCategoriesStr[i++] = PCCategory.CategoryName;
            }
            // Sorts the categories by their names, using the names as keys and the category array
            // as items, so both arrays end up in the same order; for example, names ["b","a"]
            // reorder both arrays to a, b.
            Array.Sort(PCCategoriesStr, PCCategories);
            NodeRoot = new PerfNode("Categories Root", NodeType.ROOT);
            m_tCountersTree.Nodes.Clear();
            m_tCountersTree.Nodes.Add(NodeRoot);
            // Tree checkboxes are turned off at runtime; tick state is shown instead by image 3
            // (checked box) or 2 (unchecked box), while 0 and 1 are the closed and open folders.
            m_tCountersTree.CheckBoxes = false;
            foreach (PerformanceCounterCategory Cat in PCCategories)
            {
                Application.DoEvents();
                CategoryNode = new PerfNode(Cat);
                PerfNode LoadNode = new PerfNode(LoadStr, NodeType.INSTANCE);
                CategoryNode.Nodes.Add(LoadNode);
                if (CategoryNode.IsExpanded)
                {
                    CategoryNode.ImageIndex = 1;
                    CategoryNode.SelectedImageIndex = 1;
                }
                else
                {
                    CategoryNode.ImageIndex = 0;
                    CategoryNode.SelectedImageIndex = 0;
                }

                NodeRoot.Nodes.Add(CategoryNode);
                ShowProgress();
            }
            m_pProgress.Visible = false;
        }

        /// <summary>
        /// Rebuilds the tree from the categories read at startup; GetCategories is not called
        /// again.
        /// </summary>
        public void ReloadCategorie()
        {
            m_tCountersTree.Nodes.Clear();
            LoadCategoryTreeView();
        }

        /// <summary>
        /// Removes each child of a category node whose text equals the name; InsertCounter passes
        /// an instance name here, so that instance node and its counters leave the tree.
        /// </summary>
        public void RemoveCounterInstance(String CounterName)
        {
            PerfNode CategoryNode, CounterNode;
            foreach (PerfNode CategoryNode2 in m_tCountersTree.Nodes[0].Nodes)
            {
                CategoryNode = CategoryNode2;
                foreach (PerfNode CounterNode2 in CategoryNode.Nodes)
                {
                    CounterNode = CounterNode2;
                    if (CounterNode.Text.Equals(CounterName))
                    {
                        CategoryNode.Nodes.Remove(CounterNode);
                    }
                }
            }
        }

        /// <summary>
        /// Fills a category node on demand. Instance nodes are added for multi-instance categories,
        /// each holding its counters sorted by name; counters go directly under the category for
        /// single-instance categories. The node is filled only when its first child is still the
        /// LoadStr placeholder, so it is never filled twice, and an unknown name returns without
        /// change.
        /// </summary>
        private void InitInstances(String CategoryName)
        {
            PerformanceCounterCategory Cat = null;
            String[] InstanceNames = null;
            foreach (PerformanceCounterCategory PCCategory in PCCategories)
            {
                if (CategoryName.Equals(PCCategory.CategoryName))
                {
                    Cat = PCCategory;
                    break;
                }
            }

            bool Found = false;
            PerfNode CategoryNode = null;
            foreach (PerfNode Node in m_tCountersTree.Nodes[0].Nodes)
            {
                // The Found test sits at the top of the next pass, so CategoryNode still holds the
                // matching node when the loop ends; each node visited on the way also gets its
                // folder image refreshed.
                if (Found)
                {
                    break;
                }
                CategoryNode = Node;
                if (CategoryNode.IsExpanded)
                {
                    CategoryNode.ImageIndex = 1;
                    CategoryNode.SelectedImageIndex = 1;
                }
                else
                {
                    CategoryNode.ImageIndex = 0;
                    CategoryNode.SelectedImageIndex = 0;
                }
                if (CategoryNode.Text.Equals(CategoryName))
                    Found = true;
            }
            if (Found == false)
                return;

            // An already-filled category returns here; the placeholder is removed before filling
            // so that it never stays among the real children.
            if (CategoryNode.Nodes.Count > 0)
            {
                if (!CategoryNode.Nodes[0].Text.Equals(LoadStr))
                {
                    return;
                }
                CategoryNode.Nodes.RemoveAt(0);
            }

            try
            {
                InstanceNames = Cat.GetInstanceNames();
                m_pProgress.Value = 0;
                m_pProgress.Visible = true;
                // Every category type other than SingleInstance takes this branch; a
                // multi-instance category with no instances ends with no children at all, once the
                // placeholder is gone.
                if (Cat.CategoryType != PerformanceCounterCategoryType.SingleInstance)
                {
                    if (InstanceNames.Length != 0)
                    {
                        m_pProgress.Maximum = InstanceNames.Length;
                        foreach (String InstanceName in InstanceNames)
                        {
                            PerfNode InstanceNode = new PerfNode(InstanceName, NodeType.INSTANCE);
                            if (InstanceNode.IsExpanded)
                            {
                                InstanceNode.ImageIndex = 1;
                                InstanceNode.SelectedImageIndex = 1;
                            }
                            else
                            {
                                InstanceNode.ImageIndex = 0;
                                InstanceNode.SelectedImageIndex = 0;
                            }


                            CategoryNode.Nodes.Add(InstanceNode);
                            ShowProgress();

                            try
                            {
                                // Reading one instance's counters can throw; the catch logs the
                                // failure and moves on to the next instance, leaving that instance
                                // node empty.
                                PerformanceCounter[] PCs = Cat.GetCounters(InstanceName);
                                String[] PCsStr = new String[PCs.Length];
                                int i = 0;
                                foreach (PerformanceCounter PC in PCs)
                                {
                                    PCsStr[i++] = PC.CounterName;
                                }
                                Array.Sort(PCsStr, PCs);
                                foreach (PerformanceCounter PC in PCs)
                                {
                                    PerfNode CounterNode = new PerfNode(PC);
                                    CounterNode.ImageIndex = 2;
                                    CounterNode.SelectedImageIndex = 2;
                                    InstanceNode.Nodes.Add(CounterNode);
                                }
                            }
                            catch
                            {
                                Console.WriteLine("PC Wrongly built. Missing InstanceName: " + InstanceName);
                            }
                        }
                    }
                }
                else
                {
                    // For single-instance categories the progress bar counts counters, whereas the
                    // branch above counts instances.
                    m_pProgress.Maximum = Cat.GetCounters().Length;
                    PerformanceCounter[] PCs = Cat.GetCounters();
                    String[] PCsStr = new String[PCs.Length];
                    int i = 0;
                    foreach (PerformanceCounter PC in PCs)
                    {
                        PCsStr[i++] = PC.CounterName;
                    }
                    Array.Sort(PCsStr, PCs);
                    foreach (PerformanceCounter PC in PCs)
                    {
                        PerfNode CounterNode = new PerfNode(PC);
                        CategoryNode.Nodes.Add(CounterNode);
                        ShowProgress();
                    }
                }
            }
            catch
            {
            }
            m_pProgress.Visible = false;
        }

        /// <summary>
        /// Steps the progress bar by one; going past Maximum makes the setter throw, and the catch
        /// then clamps the bar to Maximum.
        /// </summary>
        private void ShowProgress()
        {
            try
            {
                m_pProgress.Value++;
            }
            catch
            {
                m_pProgress.Value = m_pProgress.Maximum;
            }
        }

        /// <summary>
        /// Returns the array length; the ref parameter is only read.
        /// </summary>
        private int CountCategories(ref PerformanceCounterCategory[] PCCategories)
        {
            return PCCategories.Length;
        }

        /// <summary>
        /// Windows Forms needs the single-threaded apartment. Only the first argument is used, and
        /// its extension test is case-sensitive, so for example "a.CNT" prints "Bad Arguments" and
        /// no window opens.
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {
            if (IsUserAnAdmin())
            {
                if (Args.Length == 0)
                {
                    Application.Run(new MainForm());
                }
                else
                {
                    if (Args[0].EndsWith(".cnt"))
                    {
                        Application.Run(new MainForm(Args[0], true));
                    }
                    else if (Args[0].EndsWith(".lst"))
                    {
                        Application.Run(new MainForm(Args[0], false));
                    }
                    else
                    {
                        Console.WriteLine("Bad Arguments");
                    }
                }
            }
            else
            {
                MessageBox.Show("You must have Administrator privilege to run this program.",
                    "Mil Performance Viewer error");
            }
        }

        /// <summary>
        /// Expanding a category fills it through InitInstances; any other expanded node (root or
        /// instance) gets the open-folder image.
        /// </summary>
        private void m_tCountersTree_AfterExpand(object sender, TreeViewEventArgs e)
        {
            PerfNode CurrentNode = (PerfNode)e.Node;
            if (CurrentNode.Type == NodeType.CATEGORY)
            {
                InitInstances(e.Node.Text);
            }
            else
            {
                CurrentNode.ImageIndex = 1;
                CurrentNode.SelectedImageIndex = 1;
            }
        }

        /// <summary>
        /// Collapsing only resets the folder image of category and root nodes; instance nodes keep
        /// image 1.
        /// </summary>
        private void m_tCountersTree_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            PerfNode CurrentNode = (PerfNode)e.Node;
            if (CurrentNode.Type == NodeType.CATEGORY || CurrentNode.Type == NodeType.ROOT)
            {
                CurrentNode.ImageIndex = 0;
                CurrentNode.SelectedImageIndex = 0;
            }
        }

        /// <summary>
        /// Cancels a check on any non-counter node and toggles its expansion instead, so only
        /// counters can be ticked.
        /// </summary>
        private void m_tCountersTree_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (((PerfNode)e.Node).Type != NodeType.COUNTER)
            {
                if (e.Node.IsExpanded)
                {
                    e.Node.Collapse();
                    e.Node.ImageIndex = 0;
                    e.Node.SelectedImageIndex = 0;
                }
                else
                {
                    e.Node.Expand();
                    e.Node.ImageIndex = 1;
                    e.Node.SelectedImageIndex = 1;
                }
                e.Cancel = true;
            }

        }

        private void m_tCountersTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            PerfNode CurrentNode = (PerfNode)e.Node;
            OnNodeCheck(CurrentNode);
        }

        /// <summary>
        /// Turns a counter node's check state into an insert or remove. If the parent is an
        /// instance, the counter is built as (grandparent text, node text, parent text); otherwise
        /// it is (parent text, node text) with no instance. For example, counter Ctr under instance
        /// Inst under category Cat gives PerformanceCounter("Cat","Ctr","Inst"). Non-counter nodes
        /// are ignored.
        /// </summary>
        private void OnNodeCheck(PerfNode NodeModified)
        {
            PerformanceCounter PC = null;
            if (NodeModified.Type != NodeType.COUNTER)
                return;
            if (((PerfNode)NodeModified.Parent).Type == NodeType.INSTANCE)
            {
                PC = new PerformanceCounter(
                    NodeModified.Parent.Parent.Text,
                    NodeModified.Text,
                    NodeModified.Parent.Text);
            }
            else
            {
                PC = new PerformanceCounter(
                    NodeModified.Parent.Text,
                    NodeModified.Text);
            }
            // A new PerformanceCounter is built on removal as well and passed to RemoveCounter;
            // the list item is found through the node's ListItem link, not through this object.
            if (NodeModified.Checked)
            {
                InsertCounter(PC, NodeModified);
                NodeModified.ImageIndex = 3;
                NodeModified.SelectedImageIndex = 3;
            }
            else
            {
                RemoveCounter(PC, NodeModified);
                NodeModified.ImageIndex = 2;
                NodeModified.SelectedImageIndex = 2;
            }
        }

        /// <summary>
        /// The null test covers size changes raised while InitializeComponent runs, before
        /// InitializeValue has created the panel.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            if (m_CounterPanel != null)
            {
                m_CounterPanel.Size = m_ContainerPanel.Size;
                m_CounterPanel.Invalidate();
            }
        }

        /// <summary>
        /// Builds a list item whose sub-items follow the column order, reading NextValue once to
        /// fill the Value column. The panel is expected to append the counter, so the last entry is
        /// taken as the new one, and then node, list item and counter item are linked both ways.
        /// NextValue throws InvalidOperationException when the counter cannot be read; the catch
        /// then removes the instance node of that name from the tree and adds nothing to the list.
        /// </summary>
        private void InsertCounter(PerformanceCounter PC, PerfNode CounterNode)
        {
            try
            {
                PerfListItem Item = new PerfListItem(new string[]{"----",
                                    "1",
                                    PC.CounterName,
                                    PC.InstanceName,
                                    PC.CategoryName,
                                    PC.NextValue().ToString("0.00")},
                                    CounterNode);
                CounterNode.ImageIndex = 3;
                CounterNode.SelectedImageIndex = 3;
                m_CounterPanel.Counters.InsertCounter(PC, Item);
                Item.Counter = m_CounterPanel.Counters[m_CounterPanel.Counters.GetCount() - 1];
                CounterNode.Counter = Item.Counter;
                Item.NodeItem = CounterNode;
                CounterNode.ListItem = Item;
                // The list icon is the index of ColorManager's current color in the image list set
                // in InitializeValue.
                Item.ImageIndex = ColorManager.getCurrentColor().index;
                m_lCounterList.Items.Add(Item);
                m_lCounterList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch (System.InvalidOperationException)
            {
                RemoveCounterInstance(PC.InstanceName);
            }
        }

        /// <summary>
        /// Clears the node's ticked image, drops the counter from the panel, and removes the linked
        /// list item.
        /// </summary>
        public void RemoveCounter(PerformanceCounter PC, PerfNode CounterNode)
        {
            CounterNode.ImageIndex = 2;
            CounterNode.SelectedImageIndex = 2;
            m_CounterPanel.Counters.RemoveCounter(PC);
            PerfListItem Item = CounterNode.ListItem;
            m_lCounterList.Items.Remove(Item);
            m_lCounterList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Refreshes list values and statistics before each paint, so Invalidate calls in the
        /// selection handlers update the boxes at once.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            CounterAreUpdated();
            base.OnPaint(e);
        }

        /// <summary>
        /// Reads CurrentDrawIndex once so every counter reports the same sample slot. While
        /// recording, if the panel's RecordTime has moved since the last call, a row of time, tab,
        /// then each counter's value and a tab, in panel order, is written and ended with a
        /// newline. For example, if RecordTime was 4 and the panel now reports 5, "5\t" and the
        /// values are written; a second call still at 5 writes nothing. Values use the format
        /// "0.00" in the current culture.
        /// </summary>
        public void CounterAreUpdated()
        {
            int CurrentDrawIndex = m_CounterPanel.CurrentDrawIndex;

            if (m_CounterPanel.Record && (RecordStreamWriter != null) && (RecordTime != m_CounterPanel.RecordTime))
            {
                RecordStreamWriter.Write(m_CounterPanel.RecordTime);
                RecordStreamWriter.Write("\t");
            }
            for (int i = 0; i < m_CounterPanel.Counters.GetCount(); i++)
            {
                CounterItem Counter = m_CounterPanel.Counters[i];
                PerfListItem Item = (PerfListItem)Counter.UserRef;
                Item.ChangeValue(Counter.Values[CurrentDrawIndex]);
                Item.ChangeBase(Counter.Scale);
                if (m_lCounterList.SelectedItems.Count > 0 &&
                    m_lCounterList.SelectedItems[0].Equals(Item))
                {
                    m_tCounter.Text = Counter.CounterName;
                    // "Last" is the previous slot, wrapping from index 0 to NbOfPoint - 1; for
                    // example, with N points, index 0 shows slot N-1, and index 7 shows slot 6.
                    if (CurrentDrawIndex != 0)
                        m_tLast.Text = Counter.Values[CurrentDrawIndex - 1].ToString("0.00");
                    else
                        m_tLast.Text = Counter.Values[m_CounterPanel.NbOfPoint - 1].ToString("0.00");
                    m_tCurrent.Text = Counter.Values[CurrentDrawIndex].ToString("0.00");
                    m_tMax.Text = Counter.MaxValue.ToString("0.00");
                    m_tMin.Text = Counter.MinValue.ToString("0.00");
                    m_tAverage.Text = Counter.AverageValue.ToString("0.00");
                }
                if (m_CounterPanel.Record && (RecordStreamWriter != null) && (RecordTime != m_CounterPanel.RecordTime))
                {
                    RecordStreamWriter.Write(Counter.Values[CurrentDrawIndex].ToString("0.00"));
                    RecordStreamWriter.Write("\t");
                }
            }
            if (m_CounterPanel.Record && (RecordStreamWriter != null) && (RecordTime != m_CounterPanel.RecordTime))
            {
                RecordStreamWriter.WriteLine("");
            }
            // Updated on every call, so each panel time produces at most one row.
            RecordTime = m_CounterPanel.RecordTime;
        }

        /// <summary>
        /// Builds the Info text by node type; category and counter nodes append their Help text,
        /// while instance nodes (the default case) show only their name.
        /// </summary>
        public static void ShowHelpNode(PerfNode TmpNode)
        {
            String HelpStr = "";
            switch (TmpNode.Type)
            {
                case NodeType.ROOT:
                    HelpStr = "Root Node:\n";
                    HelpStr += "It contents Counter's Category that can be expend to Counter's level";
                    break;
                case NodeType.CATEGORY:
                    HelpStr = "Performance Counter's Category: " + TmpNode.Text + "\n";
                    HelpStr += "\n";
                    HelpStr += TmpNode.Help;
                    break;
                case NodeType.COUNTER:
                    HelpStr = "Performance Counter: " + TmpNode.Text + "\n";
                    HelpStr += "\n";
                    HelpStr += TmpNode.Help;
                    break;
                default:
                    HelpStr = "Performance Counter's Instances: " + TmpNode.Text + "\n";
                    HelpStr += "\n";
                    break;
            }
            MessageBox.Show(HelpStr, "Info");
        }

        /// <summary>
        /// A right click only records the node for the Info menu item; any other click on a counter
        /// node toggles its tick and inserts or removes the counter, which is how counters are
        /// chosen since the tree shows no checkboxes.
        /// </summary>
        private void m_tCountersTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            PerfNode Node = (PerfNode)e.Node;
            if (e.Button.Equals(System.Windows.Forms.MouseButtons.Right))
            {
                ContextNodeSelected = (PerfNode)e.Node;
            }
            else
            {
                if (Node.Type == NodeType.COUNTER)
                {
                    Node.Checked = !Node.Checked;
                    OnNodeCheck(Node);
                }
            }

        }

        /// <summary>
        /// Resumes or suspends the panel's sampling.
        /// </summary>
        private void m_mStart_Click(object sender, EventArgs e)
        {
            m_CounterPanel.Start();
        }

        private void m_mStop_Click(object sender, EventArgs e)
        {
            m_CounterPanel.Stop();
        }

        /// <summary>
        /// Draws only the selected list item's counter in bold. When nothing is selected, the
        /// statistics boxes are emptied; Invalidate then leads to OnPaint, which refills the boxes
        /// for the new selection.
        /// </summary>
        private void m_lCounterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_lCounterList.SelectedItems.Count > 0)
            {
                if (LastListItemSelected != null)
                {
                    LastListItemSelected.Counter.Bold = false;
                }
                PerfListItem Item = (PerfListItem)m_lCounterList.SelectedItems[0];
                Item.Counter.Bold = true;
                LastListItemSelected = Item;
            }
            else        //Aucun Item de la liste n'est selectionnee
            {
                if (LastListItemSelected != null)
                {
                    LastListItemSelected.Counter.Bold = false;
                }
                LastListItemSelected = null;
                m_tCounter.Text = "";
                m_tLast.Text = "";
                m_tCurrent.Text = "";
                m_tMax.Text = "";
                m_tMin.Text = "";
                m_tAverage.Text = "";
            }

            this.Invalidate();
        }

        /// <summary>
        /// Shows help for the node last right-clicked; nothing happens before the first right
        /// click.
        /// </summary>
        private void NodeInfoClick(object sender, EventArgs e)
        {
            if (ContextNodeSelected == null)
                return;
            ShowHelpNode(ContextNodeSelected);
        }

        /// <summary>
        /// Shows help for the tree node linked to the first selected list item.
        /// </summary>
        private void ListItemInfoClick(object sender, EventArgs e)
        {
            if (m_lCounterList.SelectedItems.Count > 0)
            {
                ShowHelpNode(((PerfListItem)m_lCounterList.SelectedItems[0]).NodeItem);
            }
        }

        /// <summary>
        /// Opens the modal property dialog for the first selected counter, passing the panel as
        /// well.
        /// </summary>
        private void ListItemPropertiesClick(object sender, EventArgs e)
        {
            if (m_lCounterList.SelectedItems.Count > 0)
            {
                ItemProperty Form = new ItemProperty((PerfListItem)m_lCounterList.SelectedItems[0],
                    m_CounterPanel);
                Form.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the modal graph property dialog for the panel.
        /// </summary>
        private void GraphPropertiesClick(object sender, EventArgs e)
        {
            GraphProperty Form = new GraphProperty(m_CounterPanel);
            Form.ShowDialog();
        }

        /// <summary>
        /// Empties the panel through ClearCounters.
        /// </summary>
        private void GraphClearClick(object sender, EventArgs e)
        {
            m_CounterPanel.ClearCounters();
        }

        /// <summary>
        /// Delete unticks every selected item through OnNodeCheck, which removes it from the panel
        /// and the list, then selects the item that now holds the first removed index, or the last
        /// item if that index is past the end. For example, with three items, deleting index 2
        /// leaves two items, so index 1 is selected.
        /// </summary>
        private void m_lCounterList_KeyDown(object sender, KeyEventArgs e)
        {
            PerfListItem Item = null;   //Dummy, used in loop

            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Delete) &&
                m_lCounterList.SelectedItems.Count > 0)
            {
                int NextSelectedItem = m_lCounterList.SelectedIndices[0];
                foreach (PerfListItem Item1 in m_lCounterList.SelectedItems)
                {
                    Item = (PerfListItem)Item1;
                    Item.NodeItem.Checked = false;
                    OnNodeCheck(Item.NodeItem);
                }
                if (m_lCounterList.Items.Count > 0)
                {
                    if (NextSelectedItem == m_lCounterList.Items.Count)
                        NextSelectedItem--;
                    ((PerfListItem)m_lCounterList.Items[NextSelectedItem]).Selected = true;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Same dialog as the graph context menu's Properties item.
        /// </summary>
        private void m_mGraphProp_Click(object sender, EventArgs e)
        {
            GraphProperty Form = new GraphProperty(m_CounterPanel);
            Form.ShowDialog();
        }

        /// <summary>
        /// Shows the About box modally.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            About Form = new About();
            Form.ShowDialog();
        }

        /// <summary>
        /// Shared by the Graph and Histogram menu items; the sender decides the panel mode, and any
        /// other sender changes nothing.
        /// </summary>
        private void ViewChg(object sender, EventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            if (item.Equals(m_mGraph))
            {
                m_CounterPanel.Mode = GrpMode.Graph;
            }
            else if (item.Equals(m_mHisto))
            {
                m_CounterPanel.Mode = GrpMode.Histogram;
            }
        }

        /// <summary>
        /// Shared by the four File menu items and dispatched on the sender. Save and Load act only
        /// on names ending in ".lst" and ignore others.
        /// </summary>
        private void m_mFile_Click(object sender, EventArgs e)
        {
            if (sender == m_mExit)
            {
                // Close is followed by an explicit Dispose of the form.
                Close();
                base.Dispose();
            }
            else if (sender == m_mSaveCounters)
            {
                SaveFileDialog FileDialog = new SaveFileDialog();
                FileDialog.Title = "Select Counters file";
                FileDialog.Filter = "Counter List (*.lst)|*.lst";
                FileDialog.AddExtension = true;
                if (FileDialog.ShowDialog() == DialogResult.OK)
                {
                    String FileName = FileDialog.FileName;
                    if (FileName.EndsWith(".lst"))
                    {
                        SaveLSTFile(FileName);
                    }
                }
            }
            else if (sender == m_mLoadCounters)
            {
                OpenFileDialog FileDialog = new OpenFileDialog();
                FileDialog.Title = "Select Counters file";
                FileDialog.ShowReadOnly = true;
                FileDialog.Multiselect = false;
                FileDialog.Filter = "Counter List (*.lst)|*.lst";
                if (FileDialog.ShowDialog() == DialogResult.OK)
                {
                    String FileName = FileDialog.FileName;
                    if (FileName.EndsWith(".lst"))
                    {
                        LoadLSTFile(FileName);
                    }
                }
            }
            else if (sender == m_mRecord)
            {
                // Recording is bracketed by two modal message boxes: OK on the first starts it,
                // and the second call returns only when its OK is clicked, after which StopRecord
                // closes the file.
                SaveFileDialog FileDialog = new SaveFileDialog();
                FileDialog.Title = "Select record File";
                FileDialog.Filter = "Record Spread Sheet for Excel (*.xls)|*.xls|Record Spread Sheet (*.txt)|*.txt";
                FileDialog.AddExtension = true;
                if (FileDialog.ShowDialog() == DialogResult.OK)
                {
                    String FileName = FileDialog.FileName;
                    InitRecord(FileName);
                    MessageBox.Show("Click Ok to start recording counters' data", "Record Start");
                    StartRecord();
                    MessageBox.Show("Click Ok to stop recording counters' data", "Record Stop");
                    StopRecord();
                }
            }
        }

        /// <summary>
        /// Any column click flips the order: None or Descending becomes Ascending, and Ascending
        /// becomes Descending. A new comparer for the clicked column is then installed with that
        /// order.
        /// </summary>
        private void m_lCounterList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (m_lCounterList.Sorting == SortOrder.None ||
                    m_lCounterList.Sorting == SortOrder.Descending)
            {
                m_lCounterList.Sorting = SortOrder.Ascending;
            }
            else
            {
                m_lCounterList.Sorting = SortOrder.Descending;
            }
            m_lCounterList.ListViewItemSorter = new ListViewItemComparer(e.Column,
                m_lCounterList.Sorting);
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer components container, which holds the main menu and the tree's
        /// image list, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.m_MainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.m_mFile = new System.Windows.Forms.MenuItem();
            this.m_mSaveCounters = new System.Windows.Forms.MenuItem();
            this.m_mLoadCounters = new System.Windows.Forms.MenuItem();
            this.m_mRecord = new System.Windows.Forms.MenuItem();
            this.m_mExit = new System.Windows.Forms.MenuItem();
            this.m_mMachine = new System.Windows.Forms.MenuItem();
            this.m_mStop = new System.Windows.Forms.MenuItem();
            this.m_mStart = new System.Windows.Forms.MenuItem();
            this.m_mView = new System.Windows.Forms.MenuItem();
            this.m_mGraph = new System.Windows.Forms.MenuItem();
            this.m_mHisto = new System.Windows.Forms.MenuItem();
            this.m_mGraphProp = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.TreeListImages = new System.Windows.Forms.ImageList(this.components);
            this.m_pProgress = new System.Windows.Forms.ProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_tCountersTree = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.m_ContainerPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.m_pCurrent = new System.Windows.Forms.Panel();
            this.m_lCurrent = new System.Windows.Forms.Label();
            this.m_tCurrent = new System.Windows.Forms.TextBox();
            this.m_pLast = new System.Windows.Forms.Panel();
            this.m_tLast = new System.Windows.Forms.TextBox();
            this.m_lLast = new System.Windows.Forms.Label();
            this.m_pAverage = new System.Windows.Forms.Panel();
            this.m_lAverage = new System.Windows.Forms.Label();
            this.m_tAverage = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_lMax = new System.Windows.Forms.Label();
            this.m_tMax = new System.Windows.Forms.TextBox();
            this.m_pMin = new System.Windows.Forms.Panel();
            this.m_lMin = new System.Windows.Forms.Label();
            this.m_tMin = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_lCounter = new System.Windows.Forms.Label();
            this.m_tCounter = new System.Windows.Forms.TextBox();
            this.m_lCounterList = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.m_pCurrent.SuspendLayout();
            this.m_pLast.SuspendLayout();
            this.m_pAverage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.m_pMin.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            //m_MainMenu
            //
            this.m_MainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.m_mFile,
            this.m_mMachine,
            this.m_mView,
            this.menuItem1});
            this.m_mFile.Index = 0;
            this.m_mFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.m_mSaveCounters,
            this.m_mLoadCounters,
            this.m_mRecord,
            this.m_mExit});
            this.m_mFile.Text = "File";
            this.m_mSaveCounters.Index = 0;
            this.m_mSaveCounters.Text = "Save Configuration";
            this.m_mSaveCounters.Click += new System.EventHandler(this.m_mFile_Click);
            this.m_mLoadCounters.Index = 1;
            this.m_mLoadCounters.Text = "Load Configuration";
            this.m_mLoadCounters.Click += new System.EventHandler(this.m_mFile_Click);
            this.m_mRecord.Index = 2;
            this.m_mRecord.Text = "Record";
            this.m_mRecord.Click += new System.EventHandler(this.m_mFile_Click);
            this.m_mExit.Index = 3;
            this.m_mExit.Text = "Exit";
            this.m_mExit.Click += new System.EventHandler(this.m_mFile_Click);
            this.m_mMachine.Index = 1;
            this.m_mMachine.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.m_mStop,
            this.m_mStart});
            this.m_mMachine.Text = "Update";
            this.m_mStop.Index = 0;
            this.m_mStop.Text = "Suspend Update";
            this.m_mStop.Click += new System.EventHandler(this.m_mStop_Click);
            this.m_mStart.Index = 1;
            this.m_mStart.Text = "Resume Update";
            this.m_mStart.Click += new System.EventHandler(this.m_mStart_Click);
            this.m_mView.Index = 2;
            this.m_mView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.m_mGraph,
            this.m_mHisto,
            this.m_mGraphProp});
            this.m_mView.Text = "View";
            this.m_mGraph.Index = 0;
            this.m_mGraph.Text = "Graph";
            this.m_mGraph.Click += new System.EventHandler(this.ViewChg);
            this.m_mHisto.Index = 1;
            this.m_mHisto.Text = "Histogram";
            this.m_mHisto.Click += new System.EventHandler(this.ViewChg);
            this.m_mGraphProp.Index = 2;
            this.m_mGraphProp.Text = "Graph Properties";
            this.m_mGraphProp.Click += new System.EventHandler(this.m_mGraphProp_Click);
            this.menuItem1.Index = 3;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2});
            this.menuItem1.Text = "Help";
            this.menuItem2.Index = 0;
            this.menuItem2.Text = "About";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            //TreeListImages
            //
            this.TreeListImages.Images.AddStrip((System.Drawing.Image)(resources.GetObject("TreeListImages.ImageStrip")));
            this.TreeListImages.TransparentColor = System.Drawing.Color.Magenta;
            this.TreeListImages.Images.SetKeyName(0, "VSFolder_closed.bmp");
            this.TreeListImages.Images.SetKeyName(1, "VSFolder_open.bmp");
            this.TreeListImages.Images.SetKeyName(2, "Control_CheckboxU.bmp");
            this.TreeListImages.Images.SetKeyName(3, "Control_Checkbox.bmp");
            // 
            //m_pProgress
            //
            this.m_pProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_pProgress.Location = new System.Drawing.Point(0, 425);
            this.m_pProgress.Name = "m_pProgress";
            this.m_pProgress.Size = new System.Drawing.Size(785, 17);
            this.m_pProgress.TabIndex = 3;
            // 
            //splitContainer1
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            //splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.m_tCountersTree);
            // 
            //splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(785, 425);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 5;
            // 
            //m_tCountersTree
            //
            this.m_tCountersTree.CheckBoxes = true;
            this.m_tCountersTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tCountersTree.ImageIndex = 0;
            this.m_tCountersTree.ImageList = this.TreeListImages;
            this.m_tCountersTree.Location = new System.Drawing.Point(0, 0);
            this.m_tCountersTree.Name = "m_tCountersTree";
            this.m_tCountersTree.SelectedImageIndex = 0;
            this.m_tCountersTree.Size = new System.Drawing.Size(253, 425);
            this.m_tCountersTree.TabIndex = 5;
            this.m_tCountersTree.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.m_tCountersTree_AfterCollapse);
            this.m_tCountersTree.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.m_tCountersTree_AfterExpand);
            this.m_tCountersTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.m_tCountersTree_NodeMouseClick);
            // 
            // splitContainer2
            //
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            //splitContainer2.Panel1
            //
            this.splitContainer2.Panel1.Controls.Add(this.m_ContainerPanel);
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            //splitContainer2.Panel2
            //
            this.splitContainer2.Panel2.Controls.Add(this.m_lCounterList);
            this.splitContainer2.Size = new System.Drawing.Size(529, 425);
            this.splitContainer2.SplitterDistance = 307;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 7;
            // 
            //m_ContainerPanel
            //
            this.m_ContainerPanel.AutoScroll = true;
            this.m_ContainerPanel.AutoSize = true;
            this.m_ContainerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.m_ContainerPanel.Name = "m_ContainerPanel";
            this.m_ContainerPanel.Size = new System.Drawing.Size(529, 243);
            this.m_ContainerPanel.TabIndex = 9;
            // 
            //flowLayoutPanel1
            //
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.m_pCurrent);
            this.flowLayoutPanel1.Controls.Add(this.m_pLast);
            this.flowLayoutPanel1.Controls.Add(this.m_pAverage);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.m_pMin);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 243);
            this.flowLayoutPanel1.MaximumSize = new System.Drawing.Size(0, 64);
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(0, 32);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(529, 64);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            //m_pCurrent
            //
            this.m_pCurrent.AutoSize = true;
            this.m_pCurrent.Controls.Add(this.m_lCurrent);
            this.m_pCurrent.Controls.Add(this.m_tCurrent);
            this.m_pCurrent.Location = new System.Drawing.Point(3, 3);
            this.m_pCurrent.MaximumSize = new System.Drawing.Size(0, 26);
            this.m_pCurrent.MinimumSize = new System.Drawing.Size(0, 26);
            this.m_pCurrent.Name = "m_pCurrent";
            this.m_pCurrent.Size = new System.Drawing.Size(169, 26);
            this.m_pCurrent.TabIndex = 11;
            // 
            //m_lCurrent
            //
            this.m_lCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lCurrent.AutoSize = true;
            this.m_lCurrent.Location = new System.Drawing.Point(3, 3);
            this.m_lCurrent.Margin = new System.Windows.Forms.Padding(3);
            this.m_lCurrent.Name = "m_lCurrent";
            this.m_lCurrent.Size = new System.Drawing.Size(47, 13);
            this.m_lCurrent.TabIndex = 4;
            this.m_lCurrent.Text = "Current :";
            // 
            //m_tCurrent
            //
            this.m_tCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_tCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.m_tCurrent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_tCurrent.Location = new System.Drawing.Point(62, 3);
            this.m_tCurrent.Name = "m_tCurrent";
            this.m_tCurrent.ReadOnly = true;
            this.m_tCurrent.Size = new System.Drawing.Size(104, 13);
            this.m_tCurrent.TabIndex = 5;
            //
            //m_pLast
            //
            this.m_pLast.AutoSize = true;
            this.m_pLast.Controls.Add(this.m_tLast);
            this.m_pLast.Controls.Add(this.m_lLast);
            this.m_pLast.Location = new System.Drawing.Point(178, 3);
            this.m_pLast.MaximumSize = new System.Drawing.Size(0, 26);
            this.m_pLast.MinimumSize = new System.Drawing.Size(0, 26);
            this.m_pLast.Name = "m_pLast";
            this.m_pLast.Size = new System.Drawing.Size(169, 26);
            this.m_pLast.TabIndex = 11;
            // 
            //m_tLast
            //
            this.m_tLast.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_tLast.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_tLast.Location = new System.Drawing.Point(62, 3);
            this.m_tLast.Name = "m_tLast";
            this.m_tLast.ReadOnly = true;
            this.m_tLast.Size = new System.Drawing.Size(104, 13);
            this.m_tLast.TabIndex = 1;
            // 
            //m_lLast
            //
            this.m_lLast.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lLast.AutoSize = true;
            this.m_lLast.Location = new System.Drawing.Point(3, 3);
            this.m_lLast.Name = "m_lLast";
            this.m_lLast.Size = new System.Drawing.Size(36, 13);
            this.m_lLast.TabIndex = 0;
            this.m_lLast.Text = "Last : ";
            //
            //m_pAverage
            //
            this.m_pAverage.AutoSize = true;
            this.m_pAverage.Controls.Add(this.m_lAverage);
            this.m_pAverage.Controls.Add(this.m_tAverage);
            this.m_pAverage.Location = new System.Drawing.Point(353, 3);
            this.m_pAverage.MaximumSize = new System.Drawing.Size(0, 26);
            this.m_pAverage.MinimumSize = new System.Drawing.Size(0, 26);
            this.m_pAverage.Name = "m_pAverage";
            this.m_pAverage.Size = new System.Drawing.Size(169, 26);
            this.m_pAverage.TabIndex = 8;
            //
            //m_lAverage
            //
            this.m_lAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lAverage.AutoSize = true;
            this.m_lAverage.Location = new System.Drawing.Point(3, 3);
            this.m_lAverage.Margin = new System.Windows.Forms.Padding(3);
            this.m_lAverage.Name = "m_lAverage";
            this.m_lAverage.Size = new System.Drawing.Size(53, 13);
            this.m_lAverage.TabIndex = 2;
            this.m_lAverage.Text = "Average :";
            //
            //m_tAverage
            //
            this.m_tAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_tAverage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_tAverage.Location = new System.Drawing.Point(62, 3);
            this.m_tAverage.Name = "m_tAverage";
            this.m_tAverage.ReadOnly = true;
            this.m_tAverage.Size = new System.Drawing.Size(104, 13);
            this.m_tAverage.TabIndex = 3;
            // 
            //panel1
            //
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.m_lMax);
            this.panel1.Controls.Add(this.m_tMax);
            this.panel1.Location = new System.Drawing.Point(3, 35);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 26);
            this.panel1.MinimumSize = new System.Drawing.Size(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(169, 26);
            this.panel1.TabIndex = 10;
            // 
            //m_lMax
            //
            this.m_lMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lMax.AutoSize = true;
            this.m_lMax.Location = new System.Drawing.Point(3, 3);
            this.m_lMax.Margin = new System.Windows.Forms.Padding(3);
            this.m_lMax.Name = "m_lMax";
            this.m_lMax.Size = new System.Drawing.Size(57, 13);
            this.m_lMax.TabIndex = 6;
            this.m_lMax.Text = "Maximum :";
            // 
            //m_tMax
            //
            this.m_tMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_tMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_tMax.Location = new System.Drawing.Point(62, 3);
            this.m_tMax.Name = "m_tMax";
            this.m_tMax.ReadOnly = true;
            this.m_tMax.Size = new System.Drawing.Size(104, 13);
            this.m_tMax.TabIndex = 7;
            // 
            //m_pMin
            //
            this.m_pMin.AutoSize = true;
            this.m_pMin.Controls.Add(this.m_lMin);
            this.m_pMin.Controls.Add(this.m_tMin);
            this.m_pMin.Location = new System.Drawing.Point(178, 35);
            this.m_pMin.MaximumSize = new System.Drawing.Size(0, 26);
            this.m_pMin.MinimumSize = new System.Drawing.Size(0, 26);
            this.m_pMin.Name = "m_pMin";
            this.m_pMin.Size = new System.Drawing.Size(169, 26);
            this.m_pMin.TabIndex = 9;
            // 
            //m_lMin
            //
            this.m_lMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lMin.AutoSize = true;
            this.m_lMin.Location = new System.Drawing.Point(3, 3);
            this.m_lMin.Margin = new System.Windows.Forms.Padding(3);
            this.m_lMin.Name = "m_lMin";
            this.m_lMin.Size = new System.Drawing.Size(54, 13);
            this.m_lMin.TabIndex = 4;
            this.m_lMin.Text = "Minimum :";
            // 
            //m_tMin
            //
            this.m_tMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_tMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_tMin.Location = new System.Drawing.Point(62, 3);
            this.m_tMin.Name = "m_tMin";
            this.m_tMin.ReadOnly = true;
            this.m_tMin.Size = new System.Drawing.Size(104, 13);
            this.m_tMin.TabIndex = 5;
            // 
            //panel2
            //
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.m_lCounter);
            this.panel2.Controls.Add(this.m_tCounter);
            this.panel2.Location = new System.Drawing.Point(353, 35);
            this.panel2.MaximumSize = new System.Drawing.Size(0, 26);
            this.panel2.MinimumSize = new System.Drawing.Size(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(169, 26);
            this.panel2.TabIndex = 10;
            // 
            //m_lCounter
            //
            this.m_lCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lCounter.AutoSize = true;
            this.m_lCounter.Location = new System.Drawing.Point(3, 3);
            this.m_lCounter.Margin = new System.Windows.Forms.Padding(3);
            this.m_lCounter.Name = "m_lCounter";
            this.m_lCounter.Size = new System.Drawing.Size(50, 13);
            this.m_lCounter.TabIndex = 4;
            this.m_lCounter.Text = "Counter :";
            // 
            //m_tCounter
            //
            this.m_tCounter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_tCounter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_tCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.m_tCounter.Location = new System.Drawing.Point(62, 3);
            this.m_tCounter.Name = "m_tCounter";
            this.m_tCounter.ReadOnly = true;
            this.m_tCounter.Size = new System.Drawing.Size(104, 12);
            this.m_tCounter.TabIndex = 5;
            // 
            //m_lCounterList
            //
            this.m_lCounterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lCounterList.FullRowSelect = true;
            this.m_lCounterList.GridLines = true;
            this.m_lCounterList.Location = new System.Drawing.Point(0, 0);
            this.m_lCounterList.Name = "m_lCounterList";
            this.m_lCounterList.Size = new System.Drawing.Size(529, 115);
            this.m_lCounterList.TabIndex = 6;
            this.m_lCounterList.UseCompatibleStateImageBehavior = false;
            this.m_lCounterList.View = System.Windows.Forms.View.Details;
            this.m_lCounterList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.m_lCounterList_ColumnClick);
            this.m_lCounterList.SelectedIndexChanged += new System.EventHandler(this.m_lCounterList_SelectedIndexChanged);
            this.m_lCounterList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_lCounterList_KeyDown);
            // 
            //MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 442);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.m_pProgress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.m_MainMenu;
            this.Name = "MainForm";
            this.Text = "MIL Performance Monitor";
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.m_pCurrent.ResumeLayout(false);
            this.m_pCurrent.PerformLayout();
            this.m_pLast.ResumeLayout(false);
            this.m_pLast.PerformLayout();
            this.m_pAverage.ResumeLayout(false);
            this.m_pAverage.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.m_pMin.ResumeLayout(false);
            this.m_pMin.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
