/*
 * Runs AnaForm end to end through an AnaFormSurucusu that each test disposes with using. Test
 * files are created under s.Klasor through s.Yol. Dialogs are answered by calling Cevapla or
 * MesajKutusunuCevapla before the click that opens them, and the returned AcilanPencere is checked
 * afterwards. The settings are read from "Settings.xml", a relative path that resolves against the
 * current directory. Tests that need settings write them before s.Ac(), and the close tests read
 * them back after the form is gone.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DRADEREX.Profile;
using Xunit;

namespace ReplaceInFiles.Tests
{
    public class AnaFormTestleri
    {
        /// <summary>
        /// Single-byte encoding used to write ansi.txt and to build the bytes expected after the
        /// replace. This is how the test sees whether the file kept its encoding or was rewritten
        /// as UTF-8.
        /// </summary>
        private static readonly Encoding Ansi = Encoding.GetEncoding("iso-8859-9");

        [Fact]
        public void Acilis_AyarlarDosyasindakiDegerleriGosterir()
        {
            using (var s = new AnaFormSurucusu())
            {
                // The values are written before s.Ac(), so they are already in the file when the
                // form reads its settings on opening.
                var ayarlar = new Xml("Settings.xml");
                ayarlar.SetValue("Main Window", "Folder", s.Klasor);
                ayarlar.SetValue("Main Window", "File Types", "*.md");
                // Convert.ToString stores false as "False", the text that the bool GetValue parses
                // back.
                ayarlar.SetValue("Main Window", "Include Subfolders", false);
                ayarlar.SetValue("Main Window", "Width", 700);

                AnaForm form = s.Ac();

                Assert.Equal("Replace in Files v" + AnaFormSurucusu.Surum, form.Text);
                Assert.Equal(s.Klasor, s.Kontrol<TextBox>("klasorTextBox").Text);
                Assert.Equal("*.md", s.Kontrol<TextBox>("dosyaTurleriTextBox").Text);
                Assert.False(s.Kontrol<CheckBox>("altKlasorlerDahilCheckBox").Checked);
                Assert.Equal(700, form.Width);
                // No General/Language File entry was written, so the button keeps its built-in
                // English text.
                Assert.Equal("Replace", s.Kontrol<Button>("degistirButton").Text);
            }
        }

        [Fact]
        public void Acilis_DilDosyasindakiMetinleriVeMesajBasliklariniKullanir()
        {
            using (var s = new AnaFormSurucusu())
            {
                // Only the language entry is set. The captions of the form and of its message
                // boxes are then expected to come from Turkce.xml.
                new Xml("Settings.xml").SetValue("General", "Language File", "Turkce.xml");
                s.Ac();
                Assert.Equal("Değiştir", s.Kontrol<Button>("degistirButton").Text);

                // The answer is arranged before Degistir, because the modal error box would
                // otherwise wait for input and the test would not go on.
                AcilanPencere hata = AnaFormSurucusu.MesajKutusunuCevapla(DialogResult.OK);
                s.Degistir("", "*.txt", "a", "b");

                Assert.Equal("Hata", hata.Baslik);
                Assert.Equal("Lütfen bir klasör seçin.", hata.Metin);
            }
        }

        [Fact]
        public void Gozat_KlasorSecimiYazilanKlasordeAcilir()
        {
            using (var s = new AnaFormSurucusu())
            {
                s.Ac();
                TextBox klasor = s.Kontrol<TextBox>("klasorTextBox");
                klasor.Text = s.Klasor;

                // After OK, the text box still holds the typed folder. The dialog therefore opens
                // at that folder and hands it back unchanged.
                AcilanPencere secim = AnaFormSurucusu.Cevapla(f => AnaFormSurucusu.Butonla(f, "OK"));
                s.Tikla("gozatButton");
                Assert.Equal("Browse For Folder", secim.Baslik);
                Assert.Equal(s.Klasor, klasor.Text);

                // With an empty text box, Cancel must leave it empty and must not fill in any
                // folder.
                klasor.Text = "";
                AnaFormSurucusu.Cevapla(f => AnaFormSurucusu.Butonla(f, "Cancel"));
                s.Tikla("gozatButton");
                Assert.Equal("", klasor.Text);
            }
        }

        [Fact]
        public void Degistir_KodlamalariKorurVeAltKlasoruIsler()
        {
            using (var s = new AnaFormSurucusu())
            {
                Directory.CreateDirectory(s.Yol("alt"));
                File.WriteAllBytes(s.Yol("ansi.txt"), Ansi.GetBytes("şiş foo"));
                File.WriteAllText(s.Yol("bom.txt"), "ğ foo", new UTF8Encoding(true));
                File.WriteAllText(s.Yol("bomsuz.txt"), "ü foo", new UTF8Encoding(false));
                // utf16.txt is expected to stay "foo" at the check below, so files written with
                // Encoding.Unicode are left unchanged.
                File.WriteAllText(s.Yol("utf16.txt"), "foo", Encoding.Unicode);
                // foo.dat does not match *.txt, and ayni.txt holds no "foo". Neither may be
                // changed or listed.
                File.WriteAllText(s.Yol("foo.dat"), "foo");
                File.WriteAllText(s.Yol("ayni.txt"), "bar");
                File.WriteAllText(s.Yol(Path.Combine("alt", "alt.txt")), "foo");
                s.Ac();

                // The first run is done with subfolders off, so alt/alt.txt must stay "foo".
                s.Kontrol<CheckBox>("altKlasorlerDahilCheckBox").Checked = false;
                s.Degistir(s.Klasor, "*.txt", "foo", "bar");

                // The checks compare bytes exactly: the ANSI bytes, the UTF-8 preamble of bom.txt
                // and the missing preamble of bomsuz.txt must all be as they were before.
                Assert.Equal(Ansi.GetBytes("şiş bar"), File.ReadAllBytes(s.Yol("ansi.txt")));
                Assert.Equal(new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes("ğ bar")), File.ReadAllBytes(s.Yol("bom.txt")));
                Assert.Equal(Encoding.UTF8.GetBytes("ü bar"), File.ReadAllBytes(s.Yol("bomsuz.txt")));
                Assert.Equal("foo", File.ReadAllText(s.Yol("utf16.txt")));
                Assert.Equal("foo", File.ReadAllText(s.Yol("foo.dat")));
                Assert.Equal("foo", File.ReadAllText(s.Yol(Path.Combine("alt", "alt.txt"))));
                // The order of the list is not fixed, so its names are sorted before the
                // comparison. Only the three files whose text changed appear.
                Assert.Equal(new[] { "ansi.txt", "bom.txt", "bomsuz.txt" }, s.Liste().Select(Path.GetFileName).OrderBy(a => a));
                // The counter counts changed files only. Matched files without "foo" are left out
                // of the count.
                Assert.Equal("Files Changed: 3", s.Kontrol<ToolStripStatusLabel>("mesajStatusLabel").Text);
                Assert.True(s.Kontrol<Button>("listeyiKaydetButton").Enabled);

                // A subfolder that cannot be read is skipped, and the rest of the run goes on.
                Directory.CreateDirectory(s.Yol("kapali"));
                File.WriteAllText(s.Yol(Path.Combine("kapali", "kapali.txt")), "foo");
                AnaFormSurucusu.IzinVer(s.Yol("kapali"), "000");
                // This check makes sure the folder really cannot be listed. Without it, the skip
                // behaviour tested below could pass without ever being exercised.
                Assert.Throws<UnauthorizedAccessException>(() => Directory.GetFiles(s.Yol("kapali")));
                s.Kontrol<CheckBox>("altKlasorlerDahilCheckBox").Checked = true;
                // The button click reuses the folder, types and texts left in the fields by the
                // first run. The finally block gives access back to the folder even if the click
                // throws.
                try { s.Tikla("degistirButton"); }
                finally { AnaFormSurucusu.IzinVer(s.Yol("kapali"), "755"); }

                Assert.Equal("bar", File.ReadAllText(s.Yol(Path.Combine("alt", "alt.txt"))));
                Assert.Equal("foo", File.ReadAllText(s.Yol(Path.Combine("kapali", "kapali.txt"))));
                // The list holds only this run's file, so each run replaces the list instead of
                // adding to it. The files from the first run no longer contain "foo".
                Assert.Equal(new[] { s.Yol(Path.Combine("alt", "alt.txt")) }, s.Liste());
                // The button must be enabled again after a run in which a folder could not be
                // read.
                Assert.True(s.Kontrol<Button>("degistirButton").Enabled);
            }
        }

        [Fact]
        public void Degistir_CalisirkenDegistirButonuKapaliKalir()
        {
            using (var s = new AnaFormSurucusu())
            {
                File.WriteAllText(s.Yol("a.txt"), "foo");
                s.Ac();
                Button degistir = s.Kontrol<Button>("degistirButton");
                // The Enabled state is captured at the first change of the status text, which
                // happens during the run. If the label never changes, the value stays null and
                // Assert.False fails as well.
                bool? calisirkenAcik = null;
                s.Kontrol<ToolStripStatusLabel>("mesajStatusLabel").TextChanged += (o, e) =>
                {
                    if (calisirkenAcik == null) calisirkenAcik = degistir.Enabled;
                };

                s.Degistir(s.Klasor, "*.txt", "foo", "bar");

                Assert.False(calisirkenAcik);
                Assert.True(degistir.Enabled);
            }
        }

        [Fact]
        public void Degistir_IkiKapsamaUyanDosyayiBirKezIsler()
        {
            using (var s = new AnaFormSurucusu())
            {
                File.WriteAllText(s.Yol("a.txt"), "foo");
                s.Ac();

                // Both patterns match a.txt. Processing it twice would turn "foobar" into
                // "foobarbar", so the text and the count of 1 show it was handled once.
                s.Degistir(s.Klasor, "*.txt *.*", "foo", "foobar");

                Assert.Equal("foobar", File.ReadAllText(s.Yol("a.txt")));
                Assert.Equal(new[] { s.Yol("a.txt") }, s.Liste());
                Assert.Equal("Files Changed: 1", s.Kontrol<ToolStripStatusLabel>("mesajStatusLabel").Text);
            }
        }

        [Fact]
        public void Degistir_EksikBilgideHataGosteripAlaniOdaklar()
        {
            using (var s = new AnaFormSurucusu())
            {
                File.WriteAllText(s.Yol("a.txt"), "foo");
                AnaForm form = s.Ac();
                string yok = s.Yol("yok");
                // Each row gives the inputs, the expected message and the name of the control that
                // should have focus after the box is closed.
                var durumlar = new[]
                {
                    new { Klasor = "", Kapsam = "*.txt", Eski = "foo", Yeni = "bar", Mesaj = "Please select a folder.", Alan = "gozatButton" },
                    new { Klasor = yok, Kapsam = "*.txt", Eski = "foo", Yeni = "bar", Mesaj = "This folder does not exist:\n\n" + yok, Alan = "klasorTextBox" },
                    new { Klasor = s.Klasor, Kapsam = "", Eski = "foo", Yeni = "bar", Mesaj = "Please enter the file types.", Alan = "dosyaTurleriTextBox" },
                    new { Klasor = s.Klasor, Kapsam = "*.txt", Eski = "", Yeni = "bar", Mesaj = "Please enter the old text.", Alan = "eskiMetinTextBox" },
                    new { Klasor = s.Klasor, Kapsam = "*.txt", Eski = "foo", Yeni = "foo", Mesaj = "Old text is the same with the new text.", Alan = "yeniMetinTextBox" },
                };

                foreach (var d in durumlar)
                {
                    // A new answer is arranged for every row, because each row opens its own
                    // message box.
                    AcilanPencere hata = AnaFormSurucusu.MesajKutusunuCevapla(DialogResult.OK);
                    s.Degistir(d.Klasor, d.Kapsam, d.Eski, d.Yeni);

                    Assert.Equal(d.Mesaj, hata.Metin);
                    Assert.Same(s.Kontrol<Control>(d.Alan), form.ActiveControl);
                }
                // No invalid row may touch the file or fill the list.
                Assert.Equal("foo", File.ReadAllText(s.Yol("a.txt")));
                Assert.Empty(s.Liste());
            }
        }

        [Fact]
        public void Degistir_YeniMetinBossaSilmedenOnceSorar()
        {
            using (var s = new AnaFormSurucusu())
            {
                File.WriteAllText(s.Yol("a.txt"), "foo bar");
                s.Ac();

                // The first answer is No, so "foo bar" stays as it is. The second answer is Yes,
                // and the click reuses the fields from the earlier call, so the old text "foo "
                // with its trailing space is removed and "bar" is left.
                AcilanPencere soru = AnaFormSurucusu.MesajKutusunuCevapla(DialogResult.No);
                s.Degistir(s.Klasor, "*.txt", "foo ", "");
                Assert.Equal("The new text is empty.\n\nDo you really want to delete the old text?", soru.Metin);
                Assert.Equal("foo bar", File.ReadAllText(s.Yol("a.txt")));

                AnaFormSurucusu.MesajKutusunuCevapla(DialogResult.Yes);
                s.Tikla("degistirButton");
                Assert.Equal("bar", File.ReadAllText(s.Yol("a.txt")));
            }
        }

        [Fact]
        public void ListeyiKaydet_YollariYazarVeUzerineYazmadanOnceSorar()
        {
            using (var s = new AnaFormSurucusu())
            {
                File.WriteAllText(s.Yol("a.txt"), "foo");
                File.WriteAllText(s.Yol("b.txt"), "foo");
                s.Ac();
                s.Degistir(s.Klasor, "*.txt", "foo", "bar");
                string liste = s.Yol("liste.lst");
                // Mono's file dialog otherwise opens in the folder it used last, which may be gone.
                s.Kontrol<SaveFileDialog>("kaydetDialog").InitialDirectory = s.Klasor;

                AcilanPencere bilgi = null;
                // The save dialog is answered with the list path. The information box that follows
                // the save is armed while the dialog is still open.
                AnaFormSurucusu.Cevapla(f =>
                {
                    bilgi = AnaFormSurucusu.MesajKutusunuCevapla(DialogResult.OK);
                    AnaFormSurucusu.KaydetDiyalogundaSec(f, liste);
                });
                s.Tikla("listeyiKaydetButton");

                Assert.Equal("File successfully saved.", bilgi.Metin);
                // The saved file holds one path per line, the same as the list shown in the form.
                Assert.Equal(s.Liste(), File.ReadAllLines(liste));

                AcilanPencere soru = null;
                AnaFormSurucusu.Cevapla(f =>
                {
                    soru = AnaFormSurucusu.MesajKutusunuCevapla(DialogResult.No);
                    AnaFormSurucusu.KaydetDiyalogundaSec(f, liste);
                });
                // The file is given other content after the answers are arranged. The save through
                // the menu item then finds an existing file and asks before overwriting.
                File.WriteAllText(liste, "eski");
                s.Kontrol<ToolStripMenuItem>("listeyiKaydetMenuItem").PerformClick();

                Assert.Equal("A file with the given name already exists.\n\nDo you want to overwrite the existing file?", soru.Metin);
                // Answering No keeps the existing content untouched.
                Assert.Equal("eski", File.ReadAllText(liste));
            }
        }

        [Fact]
        public void BaglamMenusu_OgeleriListeninDurumunaGoreEtkinlestirir()
        {
            using (var s = new AnaFormSurucusu())
            {
                File.WriteAllText(s.Yol("a.txt"), "foo");
                s.Ac();
                ListBox liste = s.Kontrol<ListBox>("degisenDosyalarListBox");
                ContextMenuStrip menu = s.Kontrol<ContextMenuStrip>("degisenDosyalarContextMenuStrip");
                ToolStripMenuItem kaydet = s.Kontrol<ToolStripMenuItem>("listeyiKaydetMenuItem");
                ToolStripMenuItem ac = s.Kontrol<ToolStripMenuItem>("seciliDosyayiAcMenuItem");

                // Before any run, both items are disabled. After a run, saving is enabled, but
                // opening stays disabled until an entry is selected.
                menu.Show(liste, 1, 1);
                Assert.False(kaydet.Enabled);
                Assert.False(ac.Enabled);
                menu.Close();

                s.Degistir(s.Klasor, "*.txt", "foo", "bar");
                menu.Show(liste, 1, 1);
                Assert.True(kaydet.Enabled);
                Assert.False(ac.Enabled);
                menu.Close();

                liste.SelectedIndex = 0;
                menu.Show(liste, 1, 1);
                Assert.True(ac.Enabled);
                menu.Close();
            }
        }

        [Fact]
        public void Ayarlar_SecilenDilUygulanirVeKapanistaSaklanir()
        {
            using (var s = new AnaFormSurucusu())
            {
                s.Ac();

                AcilanPencere ayarlar = AnaFormSurucusu.Cevapla(f =>
                {
                    // The combo box is expected to list Turkce.xml as a choice. Selecting it and
                    // pressing OK applies the language right away.
                    f.Controls.OfType<ComboBox>().Single().SelectedItem = "Turkce.xml";
                    AnaFormSurucusu.Butonla(f, "OK");
                });
                s.Tikla("ayarlarButton");

                Assert.Equal(typeof(Ayarlar), ayarlar.Tur);
                Assert.Equal("Değiştir", s.Kontrol<Button>("degistirButton").Text);
                SaveFileDialog kaydet = s.Kontrol<SaveFileDialog>("kaydetDialog");
                // The language also reaches the save dialog's title and filter, not only the
                // controls on the form.
                Assert.Equal("Dosyayı Kaydet", kaydet.Title);
                Assert.Equal("Tüm Dosyalar (*.*)|*.*|Metin Dosyaları (*.txt)|*.txt", kaydet.Filter);

                // Closing is what writes the chosen language to the settings file.
                s.Tikla("kapatButton");
                Assert.Equal("Turkce.xml", new Xml("Settings.xml").GetValue("General", "Language File", ""));
            }
        }

        [Fact]
        public void Hakkinda_AdiVeSurumuGosterir()
        {
            using (var s = new AnaFormSurucusu())
            {
                s.Ac();
                string[] metinler = null;
                AcilanPencere hakkinda = AnaFormSurucusu.Cevapla(f =>
                {
                    // The label texts are read while the dialog is open, in the order of its
                    // controls: first the name, then the version.
                    metinler = f.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                    AnaFormSurucusu.Butonla(f, "OK");
                });
                s.Tikla("hakkindaButton");

                Assert.Equal(typeof(Hakkinda), hakkinda.Tur);
                Assert.Equal(new[] { "Replace in Files", "Version " + AnaFormSurucusu.Surum }, metinler);
            }
        }

        [Fact]
        public void Kapat_AyarlariKaydederVeSonrakiAcilisOnlariOkur()
        {
            using (var s = new AnaFormSurucusu())
            {
                AnaForm form = s.Ac();
                s.Kontrol<TextBox>("klasorTextBox").Text = s.Klasor;
                s.Kontrol<TextBox>("dosyaTurleriTextBox").Text = "*.cs";
                s.Kontrol<CheckBox>("altKlasorlerDahilCheckBox").Checked = false;
                // The width set here must be saved on close. The height is saved as the form's
                // current value.
                form.Width = 750;

                s.Tikla("kapatButton");
                Assert.True(form.IsDisposed);

                var ayarlar = new Xml("Settings.xml");
                Assert.Equal(s.Klasor, ayarlar.GetValue("Main Window", "Folder", ""));
                Assert.Equal("*.cs", ayarlar.GetValue("Main Window", "File Types", ""));
                Assert.False(ayarlar.GetValue("Main Window", "Include Subfolders", true));
                Assert.Equal(750, ayarlar.GetValue("Main Window", "Width", 0));
                Assert.Equal(form.Height, ayarlar.GetValue("Main Window", "Height", 0));
                // With no language chosen, an empty value is stored rather than no entry, so the
                // default "yok" is not returned.
                Assert.Equal("", ayarlar.GetValue("General", "Language File", "yok"));
            }
        }
    }
}
