using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Notatnik
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by user edits and cleared after a file is opened or saved; Form1_Closing reads it to
        /// decide whether to ask about saving.
        /// </summary>
        private bool tekstZmieniony = false;

        public Form1()
        {
            InitializeComponent();
            // Passing a null EventArgs syncs the undo item without marking the text as modified.
            textBox1_TextChanged( null, null ); // sprawdź, czy cofanie powinno być dostępne
        }

        // SELEKCJA

        private void zaznaczWszystkoMenuItem_Click( object sender, System.EventArgs e )
        {
            textBox1.Select( 0, textBox1.TextLength );
        }

        private void usunMenuItem_Click( object sender, System.EventArgs e )
        {
            textBox1.SelectedText = "";
        }

        private void wklejMenuItem_Click( object sender, System.EventArgs e )
        {
            try
            {
                IDataObject iData = Clipboard.GetDataObject();

                // Only plain text is pasted; clipboard content in any other format is ignored.
                if ( iData.GetDataPresent( DataFormats.UnicodeText ) )
                    textBox1.SelectedText = iData.GetData( DataFormats.UnicodeText ) as String;
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message );
            }
        }

        private void kopiujMenuItem_Click( object sender, System.EventArgs e )
        {
            try
            {
                Clipboard.SetDataObject( textBox1.SelectedText );
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message );
            }
        }

        private void wytnijMenuItem_Click( object sender, System.EventArgs e )
        {
            // Copy must come before delete, or the clipboard would receive an already empty
            // selection.
            kopiujMenuItem_Click( sender, e );
            usunMenuItem_Click( sender, e );
        }

        private void cofnijMenuItem_Click( object sender, System.EventArgs e )
        {
            textBox1.Undo();
        }

        private void textBox1_TextChanged( object sender, System.EventArgs e )
        {
            cofnijMenuItem.Enabled = textBox1.CanUndo; // jest czy nie ma to co do cofania?

            // Only the constructor passes null, so every real TextChanged, including a
            // programmatic Text assignment, sets the flag.
            if ( e != null )
                tekstZmieniony = true; // oznaczaj zmiany

            // The EndsWith check keeps the suffix from being appended again on every keystroke.
            if ( tekstZmieniony && !statusBar1.Text.EndsWith( "(zmodyfikowany)" ) )
                statusBar1.Text += " (zmodyfikowany)"; // oznaczaj zmodyfikowanie
        }

        // PLIK

        private string CzytajPlikTekstowy( string nazwaPliku )
        {
            try
            {
                // utwórz StreamReader na plik wskazany przez 'nazwaPliku'
                using ( System.IO.StreamReader reader =
                    new System.IO.StreamReader( nazwaPliku ) )
                {
                    // odczytaj zawartość pliku
                    string zawartoscPliku = reader.ReadToEnd();

                    // zamknij go (tzn pozwól innym programom sobie zajrzeć)
                    reader.Close();

                    // zwróć tekst ze zmniennej
                    return zawartoscPliku;
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Błąd odczytu pliku " + nazwaPliku +
                    " (" + ex.Message + ")", "Błąd przy wczytywaniu pliku",
                    MessageBoxButtons.OK, MessageBoxIcon.Error );

                // Null tells the caller that reading failed, so the text box and status bar stay
                // unchanged.
                return null;
            }
        }

        private void otworzMenuItem_Click( object sender, System.EventArgs e )
        {
            if ( openFileDialog1.ShowDialog() == DialogResult.OK )
            {
                // wysuń nazwę pliku do zmiennej f
                string f = openFileDialog1.FileName;

                // wczytaj zawartość pliku z nazwą z 'f' do zmiennej temp
                string tymczasowyTekst = CzytajPlikTekstowy( f );

                // czy udało się wczytać plik?
                if ( tymczasowyTekst != null )
                {
                    // wpisz zawartość pliku do pola tekstowego
                    textBox1.Text = tymczasowyTekst;

                    // znajdź ostatni separator katalogów (na urządzeniu backslash)
                    int index2 = f.LastIndexOf( System.IO.Path.DirectorySeparatorChar );

                    // pokaż samą nazwę pliku (za 'index2')
                    statusBar1.Text = f.Substring( index2 + 1, f.Length - index2 - 1 );

                    // Must come after the Text assignment, because that assignment raises
                    // TextChanged and sets the flag again.
                    tekstZmieniony = false;
                }
            }
        }

        /// <summary>
        /// Overwrites the file and writes it as UTF-16 with a byte order mark; false when writing
        /// failed.
        /// </summary>
        private bool ZapiszDoPlikuTekstowego( string nazwaPliku, string tekst )
        {
            try
            {
                // zainicjuj StreamWriter dla pliku wg nazwy z 'nazwaPliku'
                using ( System.IO.StreamWriter writer =
                    new System.IO.StreamWriter( nazwaPliku, false, System.Text.Encoding.Unicode ) )
                {
                    // zapisz zawartość podanego tekstu (zmiennej 'tekst')
                    writer.Write( tekst );
                }
                return true;
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Błąd odczytu pliku " + nazwaPliku +
                    " (" + ex.Message + ")", "Błąd przy wczytywaniu pliku",
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
                return false;
            }
        }

        private void zapiszJakoMenuItem_Click( object sender, System.EventArgs e )
        {
            // Prefills the save dialog with the last opened path; FileName is empty if nothing was
            // opened.
            string f = openFileDialog1.FileName;

            if ( f.Length > 0 )
                saveFileDialog1.FileName = f;

            if ( saveFileDialog1.ShowDialog() == DialogResult.OK )
            {
                // wysuń nazwę pliku do zmiennej f
                f = saveFileDialog1.FileName;

                // Only a save that worked clears the flag; a failed one leaves the status bar as it was.
                if ( !ZapiszDoPlikuTekstowego( f, textBox1.Text ) )
                    return;

                // znajdź ostatni separator katalogów (na urządzeniu backslash)
                int index2 = f.LastIndexOf( System.IO.Path.DirectorySeparatorChar );

                // pokaż samą nazwę pliku (za 'index2')
                statusBar1.Text = f.Substring( index2 + 1, f.Length - index2 - 1 );

                // The flag stays set if the save dialog is dismissed or the save fails, which
                // Form1_Closing uses to keep the window open.
                tekstZmieniony = false;
            }
        }

        // MENU

        private void zakonczMenuItem_Click( object sender, System.EventArgs e )
        {
            Close(); // zamknij okno (czyli program)
        }

        private void Form1_Closing( object sender, System.ComponentModel.CancelEventArgs e )
        {
            // Button3 is Cancel, so pressing Enter on the prompt never discards changes.
            if ( tekstZmieniony ) // jeśli nie nastąpiły żadne zmiany lecimy dalej
                switch ( MessageBox.Show( "Czy zapisać zmiany w edytowanym dokumencie?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3 ) )
                {
                    case DialogResult.Yes: // zapisz i wyjdź
                        // The handler ignores its arguments, so nulls are enough here.
                        zapiszJakoMenuItem_Click( null, null ); // wywołaj procedurę zapisz jako
                        if ( tekstZmieniony )
                            e.Cancel = true; // zapis anulowany, nie zamykaj
                        break;
                    case DialogResult.No: // porzuć zmiany i wyjdź
                        break;
                    case DialogResult.Cancel: // cancel
                        e.Cancel = true;
                        break;
                    // Any other result keeps the form open.
                    default:
                        e.Cancel = true;
                        break;
                }
        }

        private void pasekStanuMenuItem_Click( object sender, System.EventArgs e )
        {
            pasekStanuMenuItem.Checked = !pasekStanuMenuItem.Checked;
            statusBar1.Visible = pasekStanuMenuItem.Checked;
        }

        private void zawijanieWierszyMenuItem_Click( object sender, System.EventArgs e )
        {
            zawijanieWierszyMenuItem.Checked = !zawijanieWierszyMenuItem.Checked;
            textBox1.WordWrap = zawijanieWierszyMenuItem.Checked;
        }

        private void Form1_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Up ) // strzałka w górę
            {
            }

            if ( e.KeyCode == Keys.Down ) // strzałka w dół
            {
            }

            if ( e.KeyCode == Keys.Left ) // strzałka w lewo
            {
            }

            if ( e.KeyCode == Keys.Right ) // strzałka w prawo
            {
            }

            if ( e.KeyCode == Keys.Return ) // enter
            {
            }
        }
    }
}
