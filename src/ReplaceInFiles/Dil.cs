using System;
using System.IO;

namespace ReplaceInFiles
{
    /// <summary>
    /// Arayüz dilini, programın yanındaki Languages klasöründen okunan dil dosyasından sağlar
    /// </summary>
    internal static class Dil
    {
        // Dil dosyalarının bulunduğu klasör
        public static readonly string DilKlasoru = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");

        private static DRADEREX.Profile.Xml _dilDosyasi;

        /// <summary>
        /// True when no language file is in use: none was named, or the named one is missing.
        /// </summary>
        public static bool DilDosyasiOkunamadi { get; private set; } = true;

        public static void DilDosyasiOku(string dilDosyasi)
        {
            string yol = string.IsNullOrEmpty(dilDosyasi) ? null : Path.Combine(DilKlasoru, dilDosyasi);
            DilDosyasiOkunamadi = yol == null || !File.Exists(yol);
            _dilDosyasi = DilDosyasiOkunamadi ? null : new DRADEREX.Profile.Xml(yol);
        }

        public static string DegerOku(string bolum, string anahtar, string varsayilan)
        {
            if (_dilDosyasi == null) return varsayilan;
            return _dilDosyasi.GetValue(bolum, anahtar, varsayilan);
        }
    }
}
