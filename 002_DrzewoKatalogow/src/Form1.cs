/*
 * Shows the device's folders and files as a tree whose nodes store full paths in Tag, loaded two
 * levels at a time and reloaded on each expand. One menu item changes its label and action with
 * the selection, opening a file or toggling a folder, and the status bar shows the selected path
 * and, for a file, its size. Filesystem errors are swallowed, so an unreadable folder simply shows
 * no children.
 */
namespace DrzewoKatalogow
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            // Must run first, since it creates treeView1; the field uwzglednijPliki is already
            // true here because field initializers run before the constructor body.
            InitializeComponent();
            UtworzDrzewoKatalogow(this.treeView1, uwzglednijPliki);
        }

        public void UtworzDrzewoKatalogow(System.Windows.Forms.TreeView treeView, bool uwzglednijPliki)
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            // The root node's Tag "\\" is the filesystem root, and every node below gets a full
            // path in Tag, which the handlers cast back to string.
            System.Windows.Forms.TreeNode n = new System.Windows.Forms.TreeNode("Moje urządzenie");
            n.Tag = "\\";
            // With a start of 0 and a maximum of 2, the root's folders and their subfolders are
            // loaded. Deeper nodes stay empty until BeforeExpand fills them.
            DodajKatalogDoWezla("\\", n, uwzglednijPliki, 0, 2);
            treeView.Nodes.Add(n);
            n.Expand();
            treeView.EndUpdate();
        }

        private void DodajKatalogDoWezla(string sciezka, System.Windows.Forms.TreeNode wezel, bool uwzglednijPliki, int poziom, int maksymalnyPoziom)
        {
            // Trace with a maximum of 2: the root call reaches 1, its child folders reach 2, and
            // grandchild calls reach 3 and return at once, leaving those nodes without children. A
            // maximum of 0 disables the limit.
            poziom++;
            if (maksymalnyPoziom > 0 && poziom > maksymalnyPoziom) return;
            try
            {
                string[] katalogi = System.IO.Directory.GetDirectories(sciezka);
                foreach (string k in katalogi)
                {
                    System.Windows.Forms.TreeNode n = new System.Windows.Forms.TreeNode("[" + System.IO.Path.GetFileName(k) + "]");
                    n.Tag = System.IO.Path.Combine(sciezka, System.IO.Path.GetFileName(k));
                    // Children of n are filled before n is attached to wezel, so the whole subtree
                    // is added in one step.
                    DodajKatalogDoWezla((string)n.Tag, n, uwzglednijPliki, poziom, maksymalnyPoziom);
                    wezel.Nodes.Add(n);
                }
            }
            catch {}
            if (uwzglednijPliki)
            {
                try
                {
                    string[] pliki = System.IO.Directory.GetFiles(sciezka);
                    foreach (string p in pliki)
                    {
                        System.Windows.Forms.TreeNode n = new System.Windows.Forms.TreeNode(System.IO.Path.GetFileName(p));
                        n.Tag = System.IO.Path.Combine(sciezka, System.IO.Path.GetFileName(p));
                        wezel.Nodes.Add(n);
                    }
                }
                catch { }
            }
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            System.Windows.Forms.TreeNode wezel = e.Node;
            string sciezka = (string)wezel.Tag;
            this.menuItem1.Text = "Otwórz";
            // Nodes with children get an expand or collapse label matching their state. A leaf
            // gets an empty label, which disables the menu item at the end.
            if (wezel.GetNodeCount(false) > 0)
            {
                if (wezel.IsExpanded) this.menuItem1.Text = "Zwiń";
                else this.menuItem1.Text = "Rozwiń";
            }
            else
            {
                this.menuItem1.Text = "";
            }
            if (System.IO.File.Exists(sciezka))
            {
                System.IO.FileInfo plik = new System.IO.FileInfo(sciezka);
                string nazwa = plik.FullName;
                // A name longer than 23 characters becomes "..." plus its last 20 characters, so
                // it stays at 23.
                if (nazwa.Length > 23) nazwa = "..." + nazwa.Substring(nazwa.Length - 20, 20);
                long rozmiar = plik.Length;
                string jednostka = "B";
                // Integer division while the value exceeds 10240, so 20,000,000 B becomes 19531 kB
                // and then 19 MB.
                if (rozmiar > 10 * 1024) { rozmiar = rozmiar / 1024; jednostka = "kB"; }
                if (rozmiar > 10 * 1024) { rozmiar = rozmiar / 1024; jednostka = "MB"; }
                if (rozmiar > 10 * 1024) { rozmiar = rozmiar / 1024; jednostka = "GB"; }
                this.statusBar1.Text = "Plik: " + nazwa + " (" + rozmiar + " " + jednostka + ")";
                this.menuItem1.Text = "Otwórz";
                // The extension comparison is case-sensitive.
                if (plik.Extension == ".exe") this.menuItem1.Text = "Uruchom";
            }
            if (System.IO.Directory.Exists(sciezka))
            {
                System.IO.DirectoryInfo katalog = new System.IO.DirectoryInfo(sciezka);
                string nazwa = katalog.FullName;
                if (nazwa.Length > 28) nazwa = "..." + nazwa.Substring(nazwa.Length - 25, 25);
                this.statusBar1.Text = "Katalog: " + nazwa;
            }
            menuItem1.Enabled = menuItem1.Text != "";
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TreeNode wezel = this.treeView1.SelectedNode;
            if (wezel == null) return;
            string sciezka = (string)wezel.Tag;
            if (System.IO.File.Exists(sciezka))
            {
                try
                {
                    System.Diagnostics.Process.Start(sciezka, "");
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Nie udało się otworzyć pliku!", "Błąd!");
                }
            }
            else
            {
                if (!wezel.IsExpanded) wezel.Expand();
                else wezel.Collapse();
            }
            // Expanding or collapsing changes which label fits, so the selection handler is rerun
            // to refresh the menu and status bar.
            treeView1_AfterSelect(this.treeView1, new System.Windows.Forms.TreeViewEventArgs(wezel, System.Windows.Forms.TreeViewAction.Unknown));
        }

        private void treeView1_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            System.Windows.Forms.TreeNode selectedNode = e.Node;
            selectedNode.TreeView.BeginUpdate();
            // Children are removed back to front, then reloaded two levels deep under this node,
            // so expanding always shows the filesystem's current contents.
            for (int i = selectedNode.Nodes.Count - 1; i >= 0; i--) selectedNode.Nodes.RemoveAt(i);
            DodajKatalogDoWezla((string)selectedNode.Tag, selectedNode, uwzglednijPliki, 0, 2);
            selectedNode.TreeView.EndUpdate();
        }

        private bool uwzglednijPliki = true;
    }
}
