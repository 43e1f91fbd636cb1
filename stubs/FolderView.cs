// Stand-in for the folder tree control of another maker, which no package registry serves:
// a TreeView of the real file system with the members that the program uses.
using System;
using System.IO;
using System.Windows.Forms;

namespace LogicNP.FolderViewControl
{
    public delegate void AfterSelectHandler(object sender, FolderViewEventArgs e);

    public class FolderViewEventArgs : EventArgs
    {
        public FolderViewEventArgs(FolderViewNode node)
        {
            Node = node;
        }

        public FolderViewNode Node { get; private set; }
    }

    /// <summary>A folder of the tree; its sub-folders are read when it is first expanded.</summary>
    public class FolderViewNode : TreeNode
    {
        public FolderViewNode(string path, string text) : base(text)
        {
            Path = path;
            Nodes.Add(new TreeNode());
        }

        public string Path { get; private set; }

        internal void LoadSubFolders()
        {
            if (Nodes.Count != 1 || Nodes[0] is FolderViewNode)
                return;
            Nodes.Clear();
            try
            {
                string[] folders = Directory.GetDirectories(Path);
                Array.Sort(folders, StringComparer.OrdinalIgnoreCase);
                foreach (string folder in folders)
                    Nodes.Add(new FolderViewNode(folder, System.IO.Path.GetFileName(folder)));
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>Shows the user's home folder and the file-system root, and raises AfterSelect with the chosen folder.</summary>
    public class FolderView : TreeView
    {
        public new event AfterSelectHandler AfterSelect;

        public FolderView()
        {
            HideSelection = false;
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            string root = Path.GetPathRoot(home);
            Nodes.Add(new FolderViewNode(home, Path.GetFileName(home)));
            Nodes.Add(new FolderViewNode(root, root));
        }

        public bool AllowDragDrop
        {
            get { return AllowDrop; }
            set { AllowDrop = value; }
        }

        public bool AllowNodeRenaming
        {
            get { return LabelEdit; }
            set { LabelEdit = value; }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            FolderViewNode node = e.Node as FolderViewNode;
            if (node != null)
                node.LoadSubFolders();
            base.OnBeforeExpand(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FolderViewNode node = e.Node as FolderViewNode;
            if (node != null && AfterSelect != null)
                AfterSelect(this, new FolderViewEventArgs(node));
        }
    }
}
