/*
 * Tests the directory tree form by building files under a fresh random folder in /tmp. It reads
 * the form's tree view, status bar and menu items by field name through Okna. The root node lists
 * the file system root, so the folder appears as [name] under [tmp]: folders are shown in brackets
 * and files bare. Files must exist before the level holding them is loaded, so each test creates
 * them before calling Okno or before expanding. Dispose closes the form and deletes the folder
 * with its contents.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DrzewoKatalogow;
using Xunit;

namespace Tests
{
    public class DrzewoKatalogowTests : System.IDisposable
    {
        // Made under /tmp, which the tree of the root "\" loads two levels deep.
        readonly string katalog = Directory.CreateDirectory("/tmp/" + Path.GetRandomFileName()).FullName;
        /// <summary>
        /// Only Okno sets this, and Dispose relies on every test having called it.
        /// </summary>
        Form1 okno;

        public void Dispose()
        {
            okno.Dispose();
            Directory.Delete(katalog, true);
        }

        Form1 Okno()
        {
            okno = new Form1();
            okno.Show();
            return okno;
        }

        TreeView Drzewo => Okna.Pole<TreeView>(okno, "treeView1");
        MenuItem Polecenie => Okna.Pole<MenuItem>(okno, "menuItem1");
        string Pasek => Okna.Pole<StatusBar>(okno, "statusBar1").Text;

        /// <summary>
        /// Single throws when no child or more than one child has that text, so a lookup also
        /// asserts that the node appears exactly once.
        /// </summary>
        TreeNode Wezel(TreeNode rodzic, string tekst) => rodzic.Nodes.Cast<TreeNode>().Single(n => n.Text == tekst);
        TreeNode Tmp => Wezel(Drzewo.Nodes[0], "[tmp]");
        TreeNode Katalog => Wezel(Tmp, "[" + Path.GetFileName(katalog) + "]");

        void Zaznacz(TreeNode wezel)
        {
            // Setting SelectedNode raises the tree's selection events, which rewrite the status
            // bar and the command item.
            Drzewo.SelectedNode = wezel;
        }

        [Fact]
        public void T1_DrzewoKorzeniaDwaPoziomy()
        {
            // This file sits beside the folder in /tmp, at the second level, so it must appear
            // without brackets. It is deleted in finally because Dispose removes only the folder.
            File.WriteAllText(katalog + ".txt", "");
            try
            {
                Okno();
                TreeNode korzen = Drzewo.Nodes[0];
                Assert.Equal("Moje urządzenie", korzen.Text);
                Assert.True(korzen.IsExpanded);
                Wezel(Tmp, Path.GetFileName(katalog) + ".txt");
                Assert.Empty(Katalog.Nodes);
            }
            finally { File.Delete(katalog + ".txt"); }
        }

        [Fact]
        public void T2_ZaznaczeniePokazujePlikLubKatalog()
        {
            File.WriteAllBytes(Path.Combine(katalog, "maly.txt"), new byte[5]);
            File.WriteAllBytes(Path.Combine(katalog, "duzy.txt"), new byte[20000]);
            // SetLength makes a file of 30 << 20 = 31,457,280 bytes without writing any content,
            // which shows as exactly 30 MB.
            using (FileStream ogromny = File.Create(Path.Combine(katalog, "ogromny.txt"))) ogromny.SetLength(30 << 20);
            string dlugi = Directory.CreateDirectory(Path.Combine(katalog, "katalog o bardzo długiej nazwie")).FullName;
            File.WriteAllText(Path.Combine(katalog, "program.exe"), "");
            Directory.CreateDirectory(Path.Combine(katalog, "pusty"));
            Okno();
            Tmp.Expand();
            Katalog.Expand();

            Zaznacz(Wezel(Katalog, "duzy.txt"));
            string sciezka = Path.Combine(katalog, "duzy.txt");
            // File paths longer than 20 characters become "..." plus their last 20. The 20,000
            // bytes show as 19 kB, not 20, because 20000 / 1024 = 19.53 is cut down.
            Assert.Equal("Plik: ..." + sciezka.Substring(sciezka.Length - 20) + " (19 kB)", Pasek);
            Assert.Equal("Otwórz", Polecenie.Text);
            Zaznacz(Wezel(Katalog, "maly.txt"));
            Assert.EndsWith("maly.txt (5 B)", Pasek);
            Zaznacz(Wezel(Katalog, "ogromny.txt"));
            Assert.EndsWith("ogromny.txt (30 MB)", Pasek);
            Zaznacz(Wezel(Katalog, "program.exe"));
            // A name ending in .exe makes the command Uruchom, while other files get Otwórz.
            Assert.Equal("Uruchom", Polecenie.Text);

            Zaznacz(Wezel(Katalog, "[pusty]"));
            Assert.Equal("Katalog: " + Path.Combine(katalog, "pusty"), Pasek);
            // A folder with no entries leaves the command disabled.
            Assert.False(Polecenie.Enabled);
            Zaznacz(Wezel(Katalog, "[katalog o bardzo długiej nazwie]"));
            // Folder paths are cut to their last 25 characters, where file paths keep 20.
            Assert.Equal("Katalog: ..." + dlugi.Substring(dlugi.Length - 25), Pasek);
            Zaznacz(Katalog);
            // Katalog was expanded above, so its command offers collapsing.
            Assert.Equal("Zwiń", Polecenie.Text);
            Assert.True(Polecenie.Enabled);
        }

        [Fact]
        public void T3_PolecenieRozwijaZwijaIOtwiera()
        {
            Okno();
            string znacznik = Path.Combine(katalog, "uruchomiony");
            string skrypt = Path.Combine(katalog, "skrypt.exe");
            // A shell script with an .exe name, made executable, creates the marker file when it
            // runs, which proves the command started it.
            File.WriteAllText(skrypt, "#!/bin/sh\ntouch " + znacznik + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + skrypt).WaitForExit();
            // Plain text with no #! line and no execute bit cannot start, so the command must show
            // the failure message exactly once.
            File.WriteAllText(Path.Combine(katalog, "zepsuty.exe"), "to nie program");
            Tmp.Expand();

            Zaznacz(Katalog);
            Polecenie.PerformClick();
            Assert.True(Katalog.IsExpanded);
            Assert.Equal("Zwiń", Polecenie.Text);

            Zaznacz(Wezel(Katalog, "skrypt.exe"));
            Polecenie.PerformClick();
            // The program starts asynchronously, so the test waits up to 100 × 50 ms = 5 s for the
            // marker.
            for (int i = 0; i < 100 && !File.Exists(znacznik); i++) Thread.Sleep(50);
            Assert.True(File.Exists(znacznik));

            Zaznacz(Wezel(Katalog, "zepsuty.exe"));
            var powiedziane = Okna.Odpowiadaj("OK");
            Polecenie.PerformClick();
            Assert.Equal(new[] { "Nie udało się otworzyć pliku!" }, powiedziane);

            Zaznacz(Katalog);
            Polecenie.PerformClick();
            Assert.False(Katalog.IsExpanded);
            Assert.Equal("Rozwiń", Polecenie.Text);
        }

        [Fact]
        public void T4_ZamknijZamykaOkno()
        {
            Okno();
            // Closing a form shown without ShowDialog also disposes it.
            Okna.Pole<MenuItem>(okno, "menuItem2").PerformClick();
            Assert.True(okno.IsDisposed);
        }
    }
}
