/*
 * Replaces one piece of text with another in every file of a chosen folder whose name matches the
 * given patterns, and lists each file it changed. A Replace click first runs the checks in
 * GerekliBilgilerHatali, then DegistirmeIsleminiYap locks the form, gathers files pattern by
 * pattern with DosyalariBul and hands each one to DosyadaDegistirmeIslemiYap. That method finds
 * the file's encoding, reads the file, replaces the text and writes it back in the same encoding.
 * On load the form reads Settings.xml and then the language file named there, overwriting its
 * English captions and message fields, and on close it writes the settings back. The list of
 * changed files can be saved to a text file, and its entries can be opened through the shell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Zeytin.KodlamaIslemleri;

namespace ReplaceInFiles
{
    public partial class AnaForm : Form
    {
        #region Alanlar

        /// <summary>
        /// Path of the language file. It is read from Settings.xml at load, can change through the
        /// Settings dialog, and is written back on close; an empty string is kept as a valid
        /// choice.
        /// </summary>
        private string _dilDosyasi;

        // DurumCubugu
        private string _durumCubuguHazirMesaji = "Ready";
        /// <summary>
        /// These message fields start with English text and are overwritten by DilDosyasiUygula
        /// when a language file is read, so code that shows them must read the field when it is
        /// used.
        /// </summary>
        private string _durumCubuguDegistiriliyorMesaji = "Replacing";
        private string _durumCubuguDegistirilenDosyaSayisiMesaji = "Files Changed";

        // Hata Mesajları
        private string _klasorSecinMesaji = "Please select a folder.";
        private string _klasorYokMesaji = "This folder does not exist:";
        private string _dosyaTurleriniGirinMesaji = "Please enter the file types.";
        private string _eskiMetniGirinMesaji = "Please enter the old text.";
        private string _metinlerAyniMesaji = "Old text is the same with the new text.";
        private string _eskiMetniSilecekMisinizMesaji = "The new text is empty.\n\nDo you really want to delete the old text?";
        private string _uzerineYazilsinMiMesaji = "A file with the given name already exists.\n\nDo you want to overwrite the existing file?";
        private string _dosyaKaydedildiMesaji = "File successfully saved.";
        private string _dosyaKaydedilemediMesaji = "File could not be saved.";

        // DialogBoxStrings
        private string _dosyayiKaydet = "Save File";
        private string _tumDosyalar = "All Files";
        private string _metinDosyalari = "Text Files";

        #endregion

        #region Yapıcılar

        public AnaForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Gözat

        /// <summary>
        /// The dialog starts at whatever folder is typed, and a cancelled dialog leaves the text
        /// box as it was.
        /// </summary>
        private void gozatButton_Click(object sender, EventArgs e)
        {
            klasorSecimi.SelectedPath = klasorTextBox.Text;
            DialogResult dr = klasorSecimi.ShowDialog();

            if (dr != DialogResult.OK) return;

            klasorTextBox.Text = klasorSecimi.SelectedPath;
        }

        #endregion

        #region Değiştir

        /// <summary>
        /// Validation returns true when a check fails, after it has shown its own message and moved
        /// focus, so the run starts only when every check passes.
        /// </summary>
        private void degistirButton_Click(object sender, EventArgs e)
        {
            if (GerekliBilgilerHatali()) return;
            DegistirmeIsleminiYap();
        }

        private void DegistirmeIsleminiYap()
        {
            DegistirmeIslemindenOncekiIslemleriYap();
            string tumKapsamlar = dosyaTurleriTextBox.Text;
            string[] kapsamlar;
            // Splitting on spaces with empty entries dropped turns "*.txt  *.css" into two
            // patterns; a text of only spaces yields none, so no file is touched and the status
            // reports 0.
            kapsamlar = tumKapsamlar.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // HashSet.Add returns false for a path already seen. For example, "*.htm" also returns
            // .html files under the .NET rule for three-character extensions, so a page.html found
            // again by "*.htm" is skipped rather than processed twice.
            HashSet<string> islenenDosyalar = new HashSet<string>();

            foreach (string kapsam in kapsamlar)
            {
                // The check box is disabled during the run, so every pattern gets the same option.
                SearchOption aramaSecenekleri = altKlasorlerDahilCheckBox.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                // Each pattern is searched on its own, so a file can be matched by two patterns.
                // It is processed and listed only the first time it is found in this run.
                List<string> tumDosyalar = DosyalariBul(klasorTextBox.Text, kapsam, aramaSecenekleri);

                foreach (var dosya in tumDosyalar)
                {
                    if (!islenenDosyalar.Add(dosya)) continue;
                    bool basarili = DosyadaDegistirmeIslemiYap(dosya);
                    if (basarili) degisenDosyalarListBox.Items.Add(dosya);
                    // DoEvents lets the window repaint and handle input between files. The
                    // controls disabled beforehand, and AnaForm_FormClosing for the title-bar close
                    // box, stop another run or a close from starting mid-loop.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // The list was cleared at the start of the run, so its count equals the files changed
            // by this run.
            DegistirmeIslemindenSonrakiIslemleriYap(degisenDosyalarListBox.Items.Count);
        }

        /// <summary>
        /// Finds the files that match the pattern, as Directory.GetFiles does, but skips a folder that
        /// cannot be read instead of failing the whole search.
        /// </summary>
        private static List<string> DosyalariBul(string klasor, string kapsam, SearchOption aramaSecenekleri)
        {
            List<string> dosyalar = new List<string>();
            try
            {
                // This folder's files are added before its subfolders are searched, so results
                // come out depth first. If GetFiles throws UnauthorizedAccessException, this
                // folder adds nothing. If GetDirectories throws it, the files already added are
                // kept. A subfolder's failure is caught inside its own recursive call, so its
                // sibling folders are still searched.
                dosyalar.AddRange(Directory.GetFiles(klasor, kapsam));
                if (aramaSecenekleri == SearchOption.AllDirectories)
                    foreach (string altKlasor in Directory.GetDirectories(klasor))
                        dosyalar.AddRange(DosyalariBul(altKlasor, kapsam, aramaSecenekleri));
            }
            catch (UnauthorizedAccessException) { }
            return dosyalar;
        }

        /// <summary>
        /// Clearing the list here keeps the list and the final count to this run, and the disabled
        /// Close button is what AnaForm_FormClosing checks.
        /// </summary>
        private void DegistirmeIslemindenOncekiIslemleriYap()
        {
            eskiYeniMetinGroupBox.Enabled = false;
            seceneklerGroupBox.Enabled = false;
            degisenDosyalarGroupBox.Enabled = false;
            degistirButton.Enabled = false;
            hakkindaButton.Enabled = false;
            kapatButton.Enabled = false;
            degisenDosyalarListBox.Items.Clear();
            mesajStatusLabel.Text = _durumCubuguDegistiriliyorMesaji + "...";
        }

        /// <summary>
        /// The save button is enabled only when a file changed; with 0 it stays disabled and the
        /// status reads "Files Changed: 0".
        /// </summary>
        private void DegistirmeIslemindenSonrakiIslemleriYap(long degisenDosyaSayisi)
        {
            eskiYeniMetinGroupBox.Enabled = true;
            seceneklerGroupBox.Enabled = true;
            degisenDosyalarGroupBox.Enabled = true;
            degistirButton.Enabled = true;
            hakkindaButton.Enabled = true;
            kapatButton.Enabled = true;
            listeyiKaydetButton.Enabled = (degisenDosyaSayisi != 0);
            mesajStatusLabel.Text = _durumCubuguDegistirilenDosyaSayisiMesaji + ": " + degisenDosyaSayisi.ToString();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, and true means a check failed. The
        /// folder is tested only against the exact empty string, so a folder text of only spaces
        /// goes on to Directory.Exists, which fails, and the not-found message is shown.
        /// </summary>
        private bool GerekliBilgilerHatali()
        {
            string klasor = klasorTextBox.Text;
            string hataMesaji;
            DialogResult secim;

            // Klasör seçilmemiş mi
            if (klasor == string.Empty)
            {
                // Focus moves to the Browse button, since an empty folder is usually picked from
                // the dialog.
                Genel.HataMesajiGoster(_klasorSecinMesaji);
                gozatButton.Focus();
                return true;
            }

            // Klasör var mı
            if (!Directory.Exists(klasor))
            {
                // The missing path is shown after a blank line so the user can see what was typed.
                hataMesaji = _klasorYokMesaji + "\n\n" + klasor;
                Genel.HataMesajiGoster(hataMesaji);
                klasorTextBox.Focus();
                return true;
            }

            // Dosya türleri boş mu
            if (dosyaTurleriTextBox.Text == string.Empty)
            {
                Genel.HataMesajiGoster(_dosyaTurleriniGirinMesaji);
                dosyaTurleriTextBox.Focus();
                return true;
            }

            // Eski metin boş mu
            if (eskiMetinTextBox.Text == string.Empty)
            {
                Genel.HataMesajiGoster(_eskiMetniGirinMesaji);
                eskiMetinTextBox.Focus();
                return true;
            }

            // Eski ve yeni metin aynı mı
            if (eskiMetinTextBox.Text == yeniMetinTextBox.Text)
            {
                Genel.HataMesajiGoster(_metinlerAyniMesaji);
                yeniMetinTextBox.Focus();
                return true;
            }

            if (yeniMetinTextBox.Text == string.Empty)
            {
                // The old text is known to be non-empty by now, so an empty new text would delete
                // each match; only an explicit Yes lets the run continue.
                secim = Genel.OnayIste(_eskiMetniSilecekMisinizMesaji, false);
                if (secim != DialogResult.Yes) return true;
            }

            return false;
        }

        #endregion

        #region DegistirmeIslemindeDosyaIslemleri

        /// <summary>
        /// Returns true only when the file was rewritten with changed content. A missing file, the
        /// Bilinmiyor encoding, a null read, unchanged content or any exception gives false, and
        /// the caller then leaves the file off the list.
        /// </summary>
        private bool DosyadaDegistirmeIslemiYap(string dosya)
        {
            // Dosya var mı
            if (!File.Exists(dosya)) return false;
            DosyaKodlama.Kodlama kodlama;

            try
            {
                // Dosyanın kodlamasını bul
                kodlama = DosyaKodlama.EncodingBul(dosya);
                // Files whose encoding comes back as Bilinmiyor are skipped before any reader is
                // made.
                if (kodlama == DosyaKodlama.Kodlama.Bilinmiyor) return false;

                // Eski dosya içeriğini oku
                string icerik = DosyaIcerigiOku(dosya, kodlama);
                if (icerik == null) return false;

                // Yeni dosya içeriğini hazırla
                string yeniIcerik = DosyaIcerigindeIstenenDegisiklikleriYap(icerik);
                // A file without the old text produces an equal string and is not written at all,
                // so its bytes and timestamp stay as they were.
                if (yeniIcerik == icerik) return false;

                // Yeni dosya içeriğini dosyaya yaz
                YeniDosyaIcerigiYaz(dosya, kodlama, yeniIcerik);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private string DosyaIcerigindeIstenenDegisiklikleriYap(string icerik)
        {
            // String.Replace is ordinal, case-sensitive and non-overlapping, working left to
            // right; for example, replacing "aa" with "b" in "aaa" gives "ba".
            return icerik.Replace(eskiMetinTextBox.Text, yeniMetinTextBox.Text);
        }

        private void YeniDosyaIcerigiYaz(string dosya, DosyaKodlama.Kodlama kodlama, string icerik)
        {
            // The writer is built for the encoding that was detected, and its append flag is
            // false, so the file is truncated and rewritten in its original form.
            using (StreamWriter dosyaYaz = StreamWriterOlustur(dosya, kodlama))
            {
                dosyaYaz.Write(icerik);
                dosyaYaz.Flush();
                dosyaYaz.Close();
            }
        }

        #endregion

        #region DosyaOkuYazmaIslemleri

        private string DosyaIcerigiOku(string dosya, DosyaKodlama.Kodlama kodlama)
        {
            string icerik;
            using (StreamReader dosyaOku = StreamReaderOlustur(dosya, kodlama))
            {
                // StreamReader consumes a byte order mark by default, so the string holds no BOM
                // and the UTF-8 writer adds back exactly one.
                icerik = dosyaOku.ReadToEnd();
                dosyaOku.Close();
            }
            return icerik;
        }

        /// <summary>
        /// Ansi maps to Encoding.Default, UTF-8 with BOM to Encoding.UTF8, and UTF-8 without BOM to
        /// the StreamReader default, which reads UTF-8; any other value gives null.
        /// </summary>
        private StreamReader StreamReaderOlustur(string dosya, DosyaKodlama.Kodlama kodlama)
        {
            switch (kodlama)
            {
                case DosyaKodlama.Kodlama.Ansi:
                    return new StreamReader(dosya, System.Text.Encoding.Default);

                case DosyaKodlama.Kodlama.Utf8WithBom:
                    return new StreamReader(dosya, System.Text.Encoding.UTF8);

                case DosyaKodlama.Kodlama.Utf8WithoutBom:
                    return new StreamReader(dosya);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Encoding.UTF8 writes a BOM at the start while new StreamWriter(path) writes UTF-8
        /// without one, so each file keeps or lacks its mark as before; any other value gives null.
        /// </summary>
        private StreamWriter StreamWriterOlustur(string dosya, DosyaKodlama.Kodlama kodlama)
        {
            switch (kodlama)
            {
                case DosyaKodlama.Kodlama.Ansi:
                    return new StreamWriter(dosya, false, System.Text.Encoding.Default);

                case DosyaKodlama.Kodlama.Utf8WithBom:
                    return new StreamWriter(dosya, false, System.Text.Encoding.UTF8);

                case DosyaKodlama.Kodlama.Utf8WithoutBom:
                    return new StreamWriter(dosya);

                default:
                    return null;
            }
        }


        #endregion

        #region Kapat

        private void kapatButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which cancels the close while a run is active, and then
            // FormClosed saves the settings.
            Close();
        }

        #endregion

        #region Hakkında

        private void hakkindaButton_Click(object sender, EventArgs e)
        {
            using (Hakkinda h = new Hakkinda())
            {
                h.ShowDialog();
            }
        }

        #endregion

        #region Diğer İşler
        /// <summary>
        /// The order matters: the settings supply _dilDosyasi, and the language file must be read
        /// before message titles and captions are taken from it.
        /// </summary>
        private void AnaForm_Load(object sender, EventArgs e)
        {
            // No language key covers the title, so the version shown here stays after the language
            // is applied.
            this.Text = "Replace in Files v" + Application.ProductVersion;
            AyarlariOkuUygula();
            Dil.DilDosyasiOku(_dilDosyasi);
            Genel.MesajBasliklariniDilDosyasindanOku();
            DilDosyasiUygula();
        }

        private void DilDosyasiUygula()
        {
            // If the file could not be read, the current captions stay. Each call passes the
            // current text as its default, so after a language switch a key missing from the new
            // file keeps the previous language's text.
            if (Dil.DilDosyasiOkunamadi) return;

            // Form Kontrollerinin Metinleri
            klasorLabel.Text = Dil.DegerOku("MainForm", "Folder", klasorLabel.Text);
            gozatButton.Text = Dil.DegerOku("MainForm", "Browse", gozatButton.Text);
            dosyaTurleriLabel.Text = Dil.DegerOku("MainForm", "FileTypes", dosyaTurleriLabel.Text);
            altKlasorlerDahilCheckBox.Text = Dil.DegerOku("MainForm", "IncludeSubfolders", altKlasorlerDahilCheckBox.Text);
            eskiMetinLabel.Text = Dil.DegerOku("MainForm", "OldText", eskiMetinLabel.Text);
            yeniMetinLabel.Text = Dil.DegerOku("MainForm", "NewText", yeniMetinLabel.Text);
            degistirButton.Text = Dil.DegerOku("MainForm", "Replace", degistirButton.Text);
            degisenDosyalarLabel.Text = Dil.DegerOku("MainForm", "FilesChanged", degisenDosyalarLabel.Text);
            ayarlarButton.Text = Dil.DegerOku("MainForm", "Settings", ayarlarButton.Text);
            hakkindaButton.Text = Dil.DegerOku("MainForm", "About", hakkindaButton.Text);
            kapatButton.Text = Dil.DegerOku("MainForm", "Close", kapatButton.Text);

            // Sağ Tık Menüsü Metinleri
            listeyiKaydetMenuItem.Text = Dil.DegerOku("MainFormFileListContextMenu", "SaveList", listeyiKaydetMenuItem.Text);
            seciliDosyayiAcMenuItem.Text = Dil.DegerOku("MainFormFileListContextMenu", "OpenSelectedFile", seciliDosyayiAcMenuItem.Text);

            // Mesajlar
            _durumCubuguHazirMesaji = Dil.DegerOku("MainFormStatusBar", "Ready", _durumCubuguHazirMesaji);
            _durumCubuguDegistiriliyorMesaji = Dil.DegerOku("MainFormStatusBar", "Replacing", _durumCubuguDegistiriliyorMesaji);
            _durumCubuguDegistirilenDosyaSayisiMesaji = Dil.DegerOku("MainFormStatusBar", "FilesChanged", _durumCubuguDegistirilenDosyaSayisiMesaji);
            // Applying a language resets the status bar to its Ready text, even in the middle of a
            // session.
            mesajStatusLabel.Text = _durumCubuguHazirMesaji;
            _klasorSecinMesaji = Dil.DegerOku("Messages", "SelectAFolder", _klasorSecinMesaji);
            _klasorYokMesaji = Dil.DegerOku("Messages", "FolderDoesNotExist", _klasorYokMesaji);
            _dosyaTurleriniGirinMesaji = Dil.DegerOku("Messages", "EnterTheFileTypes", _dosyaTurleriniGirinMesaji);
            _eskiMetniGirinMesaji = Dil.DegerOku("Messages", "EnterTheOldText", _eskiMetniGirinMesaji);
            _metinlerAyniMesaji = Dil.DegerOku("Messages", "TextsAreTheSame", _metinlerAyniMesaji);
            _eskiMetniSilecekMisinizMesaji = Dil.DegerOku("Messages", "DeleteOldText", _eskiMetniSilecekMisinizMesaji);
            _uzerineYazilsinMiMesaji = Dil.DegerOku("Messages", "OverwriteFile", _uzerineYazilsinMiMesaji);
            _dosyaKaydedildiMesaji = Dil.DegerOku("Messages", "FileSaved", _dosyaKaydedildiMesaji);
            _dosyaKaydedilemediMesaji = Dil.DegerOku("Messages", "FileNotSaved", _dosyaKaydedilemediMesaji);

            // DialogBox Başlıkları
            _dosyayiKaydet = Dil.DegerOku("DialogBoxTitles", "SaveFile", _dosyayiKaydet);
            _tumDosyalar = Dil.DegerOku("DialogBoxTitles", "AllFiles", _tumDosyalar);
            _metinDosyalari = Dil.DegerOku("DialogBoxTitles", "TextFiles", _metinDosyalari);
            kaydetDialog.Title = _dosyayiKaydet;
            // Filter entry 1 is All Files and entry 2 is Text Files. FilterIndex is 2 in the
            // designer, so Text Files is preselected, in line with DefaultExt "txt".
            kaydetDialog.Filter = _tumDosyalar + " (*.*)|*.*|" + _metinDosyalari + " (*.txt)|*.txt";
        }

        /// <summary>
        /// "Settings.xml" is a relative path, so it is resolved against the current working
        /// directory. The window size falls back to MinimumSize, 608 by 554, and the file types
        /// fall back to the same list the designer sets.
        /// </summary>
        private void AyarlariOkuUygula()
        {
            DRADEREX.Profile.Xml x = new DRADEREX.Profile.Xml("Settings.xml");
            _dilDosyasi = x.GetValue("General", "Language File", string.Empty);
            this.Width = x.GetValue("Main Window", "Width", this.MinimumSize.Width);
            this.Height = x.GetValue("Main Window", "Height", this.MinimumSize.Height);
            klasorTextBox.Text = x.GetValue("Main Window", "Folder", string.Empty);
            dosyaTurleriTextBox.Text = x.GetValue("Main Window", "File Types", "*.txt *.html *.htm *.shtml *.php *.inc *.js *.css");
            altKlasorlerDahilCheckBox.Checked = x.GetValue("Main Window", "Include Subfolders", true);
        }

        /// <summary>
        /// Writes the same sections and keys that AyarlariOkuUygula reads, so a key renamed on one
        /// side must be renamed on the other.
        /// </summary>
        private void AyarlariKaydet()
        {
            DRADEREX.Profile.Xml x = new DRADEREX.Profile.Xml("Settings.xml");
            x.SetValue("General", "Language File", _dilDosyasi);
            x.SetValue("Main Window", "Width", this.Width);
            x.SetValue("Main Window", "Height", this.Height);
            x.SetValue("Main Window", "Folder", klasorTextBox.Text);
            x.SetValue("Main Window", "File Types", dosyaTurleriTextBox.Text);
            x.SetValue("Main Window", "Include Subfolders", altKlasorlerDahilCheckBox.Checked);
        }

        private void AnaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Close button is disabled only while a run is going on; the close box waits as well.
            if (!kapatButton.Enabled) e.Cancel = true;
        }

        private void AnaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed only fires after FormClosing has let the close through, so a close
            // blocked during a run saves nothing.
            AyarlariKaydet();
        }

        /// <summary>
        /// All four text boxes share this Enter handler, so typing on entry replaces the whole old
        /// value.
        /// </summary>
        private void TexboxTumunuSec(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void ayarlarButton_Click(object sender, EventArgs e)
        {
            // The language is reloaded only on OK and only when the chosen file differs.
            // _dilDosyasi changes only if the new file was read, or if the choice is empty, so a
            // failed read keeps the old path to be saved. DilDosyasiUygula then returns early
            // after a failed read, which leaves the captions as they were.
            using (Ayarlar ayarlar = new Ayarlar(_dilDosyasi))
            {
                DialogResult sonuc = ayarlar.ShowDialog();
                if (sonuc != System.Windows.Forms.DialogResult.OK) return;

                if (_dilDosyasi != ayarlar.DilDosyasi)
                {
                    Dil.DilDosyasiOku(ayarlar.DilDosyasi);

                    if (!Dil.DilDosyasiOkunamadi || ayarlar.DilDosyasi == string.Empty)
                        _dilDosyasi = ayarlar.DilDosyasi;

                    DilDosyasiUygula();
                }
            }
        }

        private void degisenDosyalarListBox_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no selected entry opens nothing.
            if (degisenDosyalarListBox.SelectedIndex == -1) return;
            string dosya = degisenDosyalarListBox.SelectedItem.ToString();
            DosyayiAc(dosya);
        }

        /// <summary>
        /// UseShellExecute lets the shell open the path with the program registered for its
        /// extension, instead of running it as an executable.
        /// </summary>
        public static void DosyayiAc(string dosyaAdi)
        {
            var myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.FileName = dosyaAdi;
            myProcess.Start();
        }
        #endregion

        #region Liste İşlemleri
        private void listeyiKaydetMenuItem_Click(object sender, System.EventArgs e)
        {
            ListeyiKaydet();
        }

        /// <summary>
        /// The button and the context menu item both call ListeyiKaydet.
        /// </summary>
        private void degisenDosyalarKaydetButton_Click(object sender, System.EventArgs e)
        {
            ListeyiKaydet();
        }

        /// <summary>
        /// The dialog's OverwritePrompt is false, so the check for an existing file is made here
        /// with the form's own translated message, and any answer but Yes cancels. File.CreateText
        /// truncates the file and writes one path per line in list order. A failure while creating
        /// or writing shows the translated error.
        /// </summary>
        private void ListeyiKaydet()
        {
            DialogResult sonuc = kaydetDialog.ShowDialog();
            if (sonuc != System.Windows.Forms.DialogResult.OK) return;

            if (System.IO.File.Exists(kaydetDialog.FileName))
            {
                sonuc = Genel.OnayIste(_uzerineYazilsinMiMesaji, false);
                if (sonuc != System.Windows.Forms.DialogResult.Yes) return;
            }

            try
            {
                StreamWriter SW;
                SW = System.IO.File.CreateText(kaydetDialog.FileName);
                foreach (var item in degisenDosyalarListBox.Items)
                {
                    SW.WriteLine(item.ToString());
                }
                SW.Close();
                Genel.BilgiMesajiGoster(_dosyaKaydedildiMesaji);
            }
            catch (Exception)
            {
                Genel.HataMesajiGoster(_dosyaKaydedilemediMesaji);
            }
        }

        private void seciliDosyayiAcMenuItem_Click(object sender, System.EventArgs e)
        {
            // The Opening handler disables this item when nothing is selected, so a click can only
            // arrive while an entry is selected.
            DosyayiAc(degisenDosyalarListBox.SelectedItem.ToString());
        }

        private void degisenDosyalarContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Enabled states are worked out each time the menu opens: Save List needs at least one
            // entry, and Open Selected File needs a selection.
            listeyiKaydetMenuItem.Enabled = (degisenDosyalarListBox.Items.Count != 0);
            seciliDosyayiAcMenuItem.Enabled = (degisenDosyalarListBox.SelectedIndex != -1);
        }
        #endregion
    }
}
