using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test changes the working directory, where Settings.xml is read and written.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReplaceInFiles.Tests
{
    /// <summary>
    /// Runs AnaForm in a temporary working folder and answers its modal dialogs as a user would.
    /// </summary>
    internal sealed class AnaFormSurucusu : IDisposable
    {
        public readonly string Klasor = Path.Combine(Path.GetTempPath(), "rif-" + Guid.NewGuid().ToString("N"));
        private readonly string _eskiKlasor = Environment.CurrentDirectory;

        public AnaForm Form;

        public AnaFormSurucusu()
        {
            Directory.CreateDirectory(Klasor);
            Environment.CurrentDirectory = Klasor;
            Dil.DilDosyasiOku(string.Empty);
        }

        public string Yol(string ad)
        {
            return Path.Combine(Klasor, ad);
        }

        public AnaForm Ac()
        {
            Form = new AnaForm();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public T Kontrol<T>(string ad)
        {
            return (T)typeof(AnaForm).GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Tikla(string butonAdi)
        {
            Kontrol<Button>(butonAdi).PerformClick();
        }

        /// <summary>Fills in the replace inputs and clicks Replace.</summary>
        public void Degistir(string klasor, string kapsamlar, string eski, string yeni)
        {
            Kontrol<TextBox>("klasorTextBox").Text = klasor;
            Kontrol<TextBox>("dosyaTurleriTextBox").Text = kapsamlar;
            Kontrol<TextBox>("eskiMetinTextBox").Text = eski;
            Kontrol<TextBox>("yeniMetinTextBox").Text = yeni;
            Tikla("degistirButton");
        }

        public string[] Liste()
        {
            return Kontrol<ListBox>("degisenDosyalarListBox").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Answers the next window that opens with <paramref name="cevap"/>, and tells its title and,
        /// for a message box, its text.
        /// </summary>
        public static AcilanPencere Cevapla(Action<Form> cevap)
        {
            AcilanPencere acilan = new AcilanPencere();
            Form[] oncekiler = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !oncekiler.Contains(f));
                if (form == null) return;
                timer.Dispose();
                acilan.Tur = form.GetType();
                acilan.Baslik = form.Text;
                FieldInfo metin = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (metin != null) acilan.Metin = (string)metin.GetValue(form);
                cevap(form);
            };
            timer.Start();
            return acilan;
        }

        public static AcilanPencere MesajKutusunuCevapla(DialogResult cevap)
        {
            return Cevapla(f => f.DialogResult = cevap);
        }

        public static void Butonla(Form form, string metin)
        {
            form.Controls.OfType<Button>().First(b => b.Text == metin).PerformClick();
        }

        /// <summary>Types <paramref name="yol"/> as the file name of a save dialog and clicks Save.</summary>
        public static void KaydetDiyalogundaSec(Form form, string yol)
        {
            form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = yol;
            Butonla(form, "Save");
        }

        /// <summary>Sets a folder's access rights with chmod, as <paramref name="kip"/> gives them.</summary>
        public static void IzinVer(string klasor, string kip)
        {
            System.Diagnostics.Process.Start("chmod", kip + " \"" + klasor + "\"").WaitForExit();
        }

        /// <summary>The program's own version, which Application.ProductVersion gives inside it.</summary>
        public static string Surum
        {
            get { return typeof(AnaForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion; }
        }

        public void Dispose()
        {
            if (Form != null) Form.Dispose();
            Environment.CurrentDirectory = _eskiKlasor;
            Directory.Delete(Klasor, true);
        }
    }

    internal sealed class AcilanPencere
    {
        public Type Tur;
        public string Baslik;
        public string Metin;
    }
}
