/*
 * Tests the notepad form's file, edit and view menus. It clicks menu items by field name and reads
 * the text box, status bar and tekstZmieniony flag through Okna. Each test gets a new form and a
 * fresh temporary folder, which Dispose deletes; Plik writes a file there and returns its path.
 * Okna.Odpowiadaj queues answers ahead of time, one per dialog in the order the dialogs appear: a
 * path or button name for file dialogs, a button for message boxes. The list it returns has one
 * entry per dialog, so a test indexes it to find a message. Holding a file open with
 * FileShare.None makes a read or write fail on purpose.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Notatnik;
using Xunit;

namespace Tests
{
    public class NotatnikTests : System.IDisposable
    {
        /// <summary>
        /// A random name keeps tests from sharing files.
        /// </summary>
        readonly string katalog = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// The form is built at field initialization, so the constructor can set the dialogs'
        /// folders before Show.
        /// </summary>
        readonly Form1 okno = new Form1();

        public NotatnikTests()
        {
            // Mono's file dialogs start in the folder last used, which an earlier test removed.
            Okna.Pole<FileDialog>(okno, "openFileDialog1").InitialDirectory = katalog;
            Okna.Pole<FileDialog>(okno, "saveFileDialog1").InitialDirectory = katalog;
            okno.Show();
        }

        public void Dispose()
        {
            okno.Dispose();
            Directory.Delete(katalog, true);
        }

        TextBox Tekst => Okna.Pole<TextBox>(okno, "textBox1");
        StatusBar Pasek => Okna.Pole<StatusBar>(okno, "statusBar1");
        void Kliknij(string pozycja) => Okna.Pole<MenuItem>(okno, pozycja).PerformClick();

        string Plik(string nazwa, string tresc)
        {
            string sciezka = Path.Combine(katalog, nazwa);
            File.WriteAllText(sciezka, tresc);
            return sciezka;
        }

        [Fact]
        public void N1_OtworzWczytujePlikDoPola()
        {
            string plik = Plik("a.txt", "ala ma kota");
            // The open dialog gets this path, and no message box follows a successful read.
            Okna.Odpowiadaj(plik);
            Kliknij("otworzMenuItem");
            Assert.Equal("ala ma kota", Tekst.Text);
            Assert.Equal("a.txt", Pasek.Text);

            // A file that another program holds open without sharing can't be read.
            using (new FileStream(Plik("b.txt", "inny"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                // Entry 0 is the open dialog and entry 1 is the error box, answered OK.
                var powiedziane = Okna.Odpowiadaj(Path.Combine(katalog, "b.txt"), "OK");
                Kliknij("otworzMenuItem");
                Assert.StartsWith("Błąd odczytu pliku " + Path.Combine(katalog, "b.txt"), powiedziane[1]);
            }
            // A failed read leaves the earlier text and file name untouched.
            Assert.Equal("ala ma kota", Tekst.Text);
            Assert.Equal("a.txt", Pasek.Text);
        }

        [Fact]
        public void N2_ZapiszJakoPiszeUtf16ZBomPodOtwartaNazwa()
        {
            string plik = Plik("a.txt", "stary");
            Okna.Odpowiadaj(plik);
            Kliknij("otworzMenuItem");
            Tekst.Text = "zażółć";
            // Two dialogs come up, the first answered Save and the second OK. The bytes land in
            // the opened a.txt, so the save goes to the name already open.
            var powiedziane = Okna.Odpowiadaj("Save", "OK");
            Kliknij("zapiszJakoMenuItem");
            Assert.Equal(2, powiedziane.Count);
            // Encoding.Unicode is UTF-16 little-endian. Its BOM FF FE comes first, then two bytes
            // per character of zażółć: 2 + 12 = 14 bytes.
            Assert.Equal(new byte[] { 0xFF, 0xFE }.Concat(Encoding.Unicode.GetBytes("zażółć")), File.ReadAllBytes(plik));
            Assert.Equal("a.txt", Pasek.Text);
            Assert.False(Okna.Pole<bool>(okno, "tekstZmieniony"));

            // A file that another program holds can't be written: the message says so.
            using (new FileStream(plik, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                // The handle is opened with FileShare.None, so the write fails and the third
                // dialog, at index 2, is the error box.
                powiedziane = Okna.Odpowiadaj("Save", "OK", "OK");
                Kliknij("zapiszJakoMenuItem");
                Assert.StartsWith("Błąd odczytu pliku " + plik, powiedziane[2]);
            }
        }

        [Fact]
        public void N3_EdycjaIMenuKontekstowe()
        {
            Assert.False(Okna.Pole<MenuItem>(okno, "cofnijMenuItem").Enabled);
            Tekst.Text = "zażółć\r\ngęślą\r\n";
            // The caret is put at the end, so Select All must actually change the selection.
            Tekst.Select(Tekst.TextLength, 0);
            Kliknij("zaznaczWszystkoMenuItem");
            Assert.Equal("zażółć\r\ngęślą\r\n", Tekst.SelectedText);
            Kliknij("wytnijMenuItem");
            Assert.Equal("", Tekst.Text);
            Kliknij("wklejMenuItem");
            Assert.Equal("zażółć\r\ngęślą\r\n", Tekst.Text);
            Assert.True(Okna.Pole<MenuItem>(okno, "cofnijMenuItem").Enabled);
            Tekst.Text = "jeden dwa";

            Tekst.Select(0, 5);
            // Copy "jeden" at 0..5, delete "dwa" at 6..9, and then paste at the caret, left at 6,
            // which gives "jeden jeden".
            Kliknij("menuItem3"); // Kopiuj
            Tekst.Select(6, 3);
            Kliknij("menuItem1"); // Usuń
            Assert.Equal("jeden ", Tekst.Text);
            Kliknij("menuItem2"); // Wklej
            Assert.Equal("jeden jeden", Tekst.Text);
            // Cutting the first six characters leaves "jeden". usunMenuItem then has nothing
            // selected and leaves the text as it is.
            Tekst.Select(0, 6);
            Kliknij("menuItem5"); // Wytnij
            Kliknij("usunMenuItem");
            Assert.Equal("jeden", Tekst.Text);
            Kliknij("cofnijMenuItem");
            // Undo only has to change the text; which step it reverts is left to the text box.
            Assert.NotEqual("jeden", Tekst.Text);
        }

        [Fact]
        public void N4_EdycjaZnaczyPasekRaz()
        {
            // However many edits are made, "(zmodyfikowany)" is appended only once; with no file,
            // the name reads "Brak pliku".
            Tekst.Text = "a";
            Tekst.Text = "ab";
            Assert.Equal("Brak pliku (zmodyfikowany)", Pasek.Text);
        }

        [Fact]
        public void N5_ZamykanieZeZmianamiPyta()
        {
            Tekst.Text = "zmiana";
            // Three answers cover two Close calls. The first Close gets the save question answered
            // Cancel. The second gets Yes and then a cancelled save dialog. Both stop the close.
            var powiedziane = Okna.Odpowiadaj("Cancel", "Yes", "Cancel");
            okno.Close();
            Assert.False(okno.IsDisposed);
            okno.Close(); // Yes, then the save dialog is cancelled
            Assert.False(okno.IsDisposed);
            Assert.Equal("Czy zapisać zmiany w edytowanym dokumencie?", powiedziane[0]);

            // Yes, then a save that fails: the window stays open and the text stays modified.
            string zajety = Plik("zajety.txt", "");
            using (new FileStream(zajety, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                // Yes, then the locked path in the save dialog, then OK twice; the error text is
                // entry 3.
                powiedziane = Okna.Odpowiadaj("Yes", zajety, "OK", "OK");
                okno.Close();
                Assert.StartsWith("Błąd odczytu pliku " + zajety, powiedziane[3]);
            }
            // The failed save keeps the modified mark, so a later close asks again.
            Assert.False(okno.IsDisposed);
            Assert.Equal("Brak pliku (zmodyfikowany)", Pasek.Text);

            string plik = Path.Combine(katalog, "nowy.txt");
            Okna.Odpowiadaj("Yes", plik);
            okno.Close();
            Assert.True(okno.IsDisposed);
            Assert.Equal("zmiana", File.ReadAllText(plik));

            using (Form1 drugie = new Form1())
            {
                drugie.Show();
                Okna.Pole<TextBox>(drugie, "textBox1").Text = "x";
                // No discards the edit and lets the close go ahead without saving.
                Okna.Odpowiadaj("No");
                drugie.Close();
                Assert.True(drugie.IsDisposed);
            }
            using (Form1 trzecie = new Form1())
            {
                trzecie.Show();
                // Nothing was edited here, so no question is asked and no answer is queued.
                Okna.Pole<MenuItem>(trzecie, "zakonczMenuItem").PerformClick();
                Assert.True(trzecie.IsDisposed);
            }
        }

        [Fact]
        public void N6_WidokPrzelaczaPasekIZawijanie()
        {
            // Each view item toggles its setting, so two clicks restore the start: status bar
            // visible and wrapping on.
            Kliknij("pasekStanuMenuItem");
            Assert.False(Pasek.Visible);
            Kliknij("pasekStanuMenuItem");
            Assert.True(Pasek.Visible);
            Kliknij("zawijanieWierszyMenuItem");
            Assert.False(Tekst.WordWrap);
            Kliknij("zawijanieWierszyMenuItem");
            Assert.True(Tekst.WordWrap);
        }
    }
}
