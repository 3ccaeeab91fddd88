using System;
using System.IO;
using System.Text;

namespace Zeytin.KodlamaIslemleri
{
    /// <summary>
    /// Bir dosyanın hangi kodlamayla yazıldığını, baytlarına bakarak bulur
    /// </summary>
    public static class DosyaKodlama
    {
        public enum Kodlama
        {
            Bilinmiyor,
            Ansi,
            Utf8WithBom,
            Utf8WithoutBom
        }

        // Geçersiz bir bayt dizisinde hata fırlatan UTF-8 çözücüsü
        private static readonly Encoding _kesinUtf8 = new UTF8Encoding(false, true);

        public static Kodlama EncodingBul(string dosya)
        {
            byte[] baytlar = File.ReadAllBytes(dosya);

            if (BaslangicUyuyor(baytlar, 0xEF, 0xBB, 0xBF)) return Kodlama.Utf8WithBom;

            // UTF-16 files and files holding a NUL byte (binary files among them) can be kept by
            // none of the three writers, so they are left alone.
            if (BaslangicUyuyor(baytlar, 0xFF, 0xFE) || BaslangicUyuyor(baytlar, 0xFE, 0xFF)) return Kodlama.Bilinmiyor;
            if (Array.IndexOf(baytlar, (byte)0) != -1) return Kodlama.Bilinmiyor;

            // Plain ASCII is valid UTF-8 too, so such a file is treated as UTF-8 without a BOM.
            try
            {
                _kesinUtf8.GetString(baytlar);
                return Kodlama.Utf8WithoutBom;
            }
            catch (DecoderFallbackException)
            {
                return Kodlama.Ansi;
            }
        }

        private static bool BaslangicUyuyor(byte[] baytlar, params byte[] baslangic)
        {
            if (baytlar.Length < baslangic.Length) return false;
            for (int i = 0; i < baslangic.Length; i++)
            {
                if (baytlar[i] != baslangic[i]) return false;
            }
            return true;
        }
    }
}
