namespace Notatnik
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.MenuItem edycjaMenuItem;
        private System.Windows.Forms.MenuItem zaznaczWszystkoMenuItem;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem usunMenuItem;
        private System.Windows.Forms.MenuItem wklejMenuItem;
        private System.Windows.Forms.MenuItem kopiujMenuItem;
        private System.Windows.Forms.MenuItem wytnijMenuItem;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem cofnijMenuItem;
        private System.Windows.Forms.MenuItem menuMenuItem;
        private System.Windows.Forms.MenuItem plikMenuItem;
        private System.Windows.Forms.MenuItem otworzMenuItem;
        private System.Windows.Forms.MenuItem zapiszJakoMenuItem;
        private System.Windows.Forms.MenuItem zakonczMenuItem;
        private System.Windows.Forms.MenuItem widokMenuItem;
        private System.Windows.Forms.MenuItem pasekStanuMenuItem;
        private System.Windows.Forms.MenuItem zawijanieWierszyMenuItem;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.edycjaMenuItem = new System.Windows.Forms.MenuItem();
            this.zaznaczWszystkoMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.usunMenuItem = new System.Windows.Forms.MenuItem();
            this.wklejMenuItem = new System.Windows.Forms.MenuItem();
            this.kopiujMenuItem = new System.Windows.Forms.MenuItem();
            this.wytnijMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.cofnijMenuItem = new System.Windows.Forms.MenuItem();
            this.menuMenuItem = new System.Windows.Forms.MenuItem();
            this.plikMenuItem = new System.Windows.Forms.MenuItem();
            this.otworzMenuItem = new System.Windows.Forms.MenuItem();
            this.zapiszJakoMenuItem = new System.Windows.Forms.MenuItem();
            this.widokMenuItem = new System.Windows.Forms.MenuItem();
            this.pasekStanuMenuItem = new System.Windows.Forms.MenuItem();
            this.zawijanieWierszyMenuItem = new System.Windows.Forms.MenuItem();
            this.zakonczMenuItem = new System.Windows.Forms.MenuItem();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.edycjaMenuItem);
            this.mainMenu1.MenuItems.Add(this.menuMenuItem);
            // 
            // edycjaMenuItem
            // 
            this.edycjaMenuItem.MenuItems.Add(this.zaznaczWszystkoMenuItem);
            this.edycjaMenuItem.MenuItems.Add(this.menuItem4);
            this.edycjaMenuItem.MenuItems.Add(this.usunMenuItem);
            this.edycjaMenuItem.MenuItems.Add(this.wklejMenuItem);
            this.edycjaMenuItem.MenuItems.Add(this.kopiujMenuItem);
            this.edycjaMenuItem.MenuItems.Add(this.wytnijMenuItem);
            this.edycjaMenuItem.MenuItems.Add(this.menuItem9);
            this.edycjaMenuItem.MenuItems.Add(this.cofnijMenuItem);
            this.edycjaMenuItem.Text = "&Edycja";
            // 
            // zaznaczWszystkoMenuItem
            // 
            this.zaznaczWszystkoMenuItem.Text = "Zaznacz w&szystko";
            this.zaznaczWszystkoMenuItem.Click += new System.EventHandler(this.zaznaczWszystkoMenuItem_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "-";
            // 
            // usunMenuItem
            // 
            this.usunMenuItem.Text = "&Usuń";
            this.usunMenuItem.Click += new System.EventHandler(this.usunMenuItem_Click);
            // 
            // wklejMenuItem
            // 
            this.wklejMenuItem.Text = "Wkl&ej";
            this.wklejMenuItem.Click += new System.EventHandler(this.wklejMenuItem_Click);
            // 
            // kopiujMenuItem
            // 
            this.kopiujMenuItem.Text = "&Kopiuj";
            this.kopiujMenuItem.Click += new System.EventHandler(this.kopiujMenuItem_Click);
            // 
            // wytnijMenuItem
            // 
            this.wytnijMenuItem.Text = "&Wytnij";
            this.wytnijMenuItem.Click += new System.EventHandler(this.wytnijMenuItem_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Text = "-";
            // 
            // cofnijMenuItem
            // 
            this.cofnijMenuItem.Text = "&Cofnij";
            this.cofnijMenuItem.Click += new System.EventHandler(this.cofnijMenuItem_Click);
            // 
            // menuMenuItem
            // 
            this.menuMenuItem.MenuItems.Add(this.plikMenuItem);
            this.menuMenuItem.MenuItems.Add(this.widokMenuItem);
            this.menuMenuItem.MenuItems.Add(this.zakonczMenuItem);
            this.menuMenuItem.Text = "&Menu";
            // 
            // plikMenuItem
            // 
            this.plikMenuItem.MenuItems.Add(this.otworzMenuItem);
            this.plikMenuItem.MenuItems.Add(this.zapiszJakoMenuItem);
            this.plikMenuItem.Text = "&Plik";
            // 
            // otworzMenuItem
            // 
            this.otworzMenuItem.Text = "&Otwórz...";
            this.otworzMenuItem.Click += new System.EventHandler(this.otworzMenuItem_Click);
            // 
            // zapiszJakoMenuItem
            // 
            this.zapiszJakoMenuItem.Text = "Zapi&sz jako...";
            this.zapiszJakoMenuItem.Click += new System.EventHandler(this.zapiszJakoMenuItem_Click);
            // 
            // widokMenuItem
            // 
            this.widokMenuItem.MenuItems.Add(this.pasekStanuMenuItem);
            this.widokMenuItem.MenuItems.Add(this.zawijanieWierszyMenuItem);
            this.widokMenuItem.Text = "&Widok";
            // 
            // pasekStanuMenuItem
            // 
            this.pasekStanuMenuItem.Checked = true;
            this.pasekStanuMenuItem.Text = "&Pasek stanu";
            this.pasekStanuMenuItem.Click += new System.EventHandler(this.pasekStanuMenuItem_Click);
            // 
            // zawijanieWierszyMenuItem
            // 
            this.zawijanieWierszyMenuItem.Checked = true;
            this.zawijanieWierszyMenuItem.Text = "&Zawijanie wierszy";
            this.zawijanieWierszyMenuItem.Click += new System.EventHandler(this.zawijanieWierszyMenuItem_Click);
            // 
            // zakonczMenuItem
            // 
            this.zakonczMenuItem.Text = "Za&kończ";
            this.zakonczMenuItem.Click += new System.EventHandler(this.zakonczMenuItem_Click);
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 246);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(240, 22);
            this.statusBar1.Text = "Brak pliku";
            // 
            // textBox1
            // 
            this.textBox1.ContextMenu = this.contextMenu1;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(240, 246);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem1);
            this.contextMenu1.MenuItems.Add(this.menuItem2);
            this.contextMenu1.MenuItems.Add(this.menuItem3);
            this.contextMenu1.MenuItems.Add(this.menuItem5);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Usuń";
            this.menuItem1.Click += new System.EventHandler(this.usunMenuItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Wklej";
            this.menuItem2.Click += new System.EventHandler(this.wklejMenuItem_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Kopiuj";
            this.menuItem3.Click += new System.EventHandler(this.kopiujMenuItem_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Wytnij";
            this.menuItem5.Click += new System.EventHandler(this.wytnijMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Pliki tekstowe (*.txt)|*.txt|Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Pliki tekstowe (*.txt)|*.txt|Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.statusBar1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Notatnik";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
