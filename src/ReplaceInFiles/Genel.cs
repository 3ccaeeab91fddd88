namespace ReplaceInFiles
{
    using System.Windows.Forms;

    /// <summary>
    /// Uygulama genelinde kullanılabilecek global değişkenler, event handler'lar ve sık kullanılan fonksiyonlar bulunduruluyor
    /// </summary>
    internal class Genel
    {
        #region Değişkenler
        //Mesaj Başlıkları; Dil dosyasından okunacak. Default olarak İngilizce karşılıkları tutuluyor.
        private static string _hataMesajiBaslik = "Error";
        private static string _bilgiMesajiBaslik = "Information";
        private static string _onayMesajiBaslik = "Confirmation";
        #endregion

        #region Mesaj Başlıklarını Dil Dosyasından Oku
        /// <summary>
        /// Titles are read once into static fields; dialogs shown before this call, or a language
        /// change after it, use whatever titles are stored at that moment.
        /// </summary>
        public static void MesajBasliklariniDilDosyasindanOku()
        {
            // When the language file could not be read, the English titles set in the field
            // initializers stay in use, so this method can be called unconditionally at startup.
            if (Dil.DilDosyasiOkunamadi) return;

            // Each key falls back to the current title, so a missing entry keeps the English
            // default instead of blanking the dialog caption.
            _hataMesajiBaslik = Dil.DegerOku("MessageBoxTitles", "Error", _hataMesajiBaslik);
            _bilgiMesajiBaslik = Dil.DegerOku("MessageBoxTitles", "Information", _bilgiMesajiBaslik);
            _onayMesajiBaslik = Dil.DegerOku("MessageBoxTitles", "Confirmation", _onayMesajiBaslik);
        }
        #endregion

        #region Hata Mesajı Göster
        /// <summary>
        /// Sadece Tamam (OK) butonlu MessageBox gösterir; MessageBox'ın Text'ini parametreden aldığı değeri gösterir
        /// </summary>
        /// <param name="mesaj">MessageBox'ın Text'i</param>
        public static void HataMesajiGoster(string mesaj)
        {
            MessageBox.Show(mesaj, _hataMesajiBaslik, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        #endregion

        #region Bilgi Mesajı Göster
        /// <summary>
        /// Sadece Tamam (OK) butonlu MessageBox gösterir; MessageBox'ın Text'ini parametreden aldığı değeri gösterir
        /// </summary>
        /// <param name="mesaj">MessageBox'ın Text'i</param>
        public static void BilgiMesajiGoster(string mesaj)
        {
            MessageBox.Show(mesaj, _bilgiMesajiBaslik, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        #region Onay İste
        /// <summary>
        /// Evet (Yes) ve Hayır (No) butonlu MessageBox gösterir; MessageBox'ın Text'ini parametreden aldığı değeri gösterir
        /// </summary>
        /// <param name="mesaj">MessageBox'ın Text'i</param>
        /// <param name="evetSeciliOlsun">msgBox gösterildiğinde iken varsayılan olarak evetin seçili olmasını istiyorsak true, değilse false gönderiyoruz</param>
        public static DialogResult OnayIste(string mesaj, bool evetSeciliOlsun)
        {
            MessageBoxDefaultButton messageBoxDefaultButton;

            // With YesNo buttons, Button1 is Yes and Button2 is No, so passing false makes Enter
            // answer No.
            if (evetSeciliOlsun)
            {
                messageBoxDefaultButton = MessageBoxDefaultButton.Button1;
            }
            else
            {
                messageBoxDefaultButton = MessageBoxDefaultButton.Button2;
            }
            // Callers should compare the result against DialogResult.Yes; closing the box any
            // other way yields No.
            return MessageBox.Show(mesaj, _onayMesajiBaslik, MessageBoxButtons.YesNo, MessageBoxIcon.Question, messageBoxDefaultButton);
        }
        #endregion
    }
}
