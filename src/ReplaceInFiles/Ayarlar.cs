using System;
using System.IO;
using System.Windows.Forms;

namespace ReplaceInFiles
{
    public partial class Ayarlar : Form
    {
        #region Yapıcılar

        public Ayarlar(string dilDosyasi)
        {
            InitializeComponent();

            // The empty entry stands for the built-in English texts, which need no file.
            dilComboBox.Items.Add(string.Empty);
            if (Directory.Exists(Dil.DilKlasoru))
            {
                string[] dilDosyalari = Directory.GetFiles(Dil.DilKlasoru, "*.xml");
                Array.Sort(dilDosyalari, StringComparer.OrdinalIgnoreCase);
                foreach (string dosya in dilDosyalari)
                {
                    dilComboBox.Items.Add(Path.GetFileName(dosya));
                }
            }
            dilComboBox.SelectedItem = dilComboBox.Items.Contains(dilDosyasi) ? dilDosyasi : string.Empty;
        }

        #endregion

        /// <summary>
        /// Seçilen dil dosyasının adı; İngilizce için boş
        /// </summary>
        public string DilDosyasi
        {
            get { return (string)dilComboBox.SelectedItem; }
        }
    }
}
