/*
 * Tests three pieces below the form: the Kodlama value that DosyaKodlama.EncodingBul reports for a
 * file's bytes, how Xml falls back to defaults and how its values survive a save and reload, and
 * how the static Dil state behaves after good and failed loads.
 */
using System.IO;
using DRADEREX.Profile;
using Xunit;
using Zeytin.KodlamaIslemleri;

namespace ReplaceInFiles.Tests
{
    public class KuralTestleri
    {
        /// <summary>
        /// Each row writes its bytes to a file and expects the given Kodlama value. EncodingBul
        /// receives a path, so the bytes are always read back from disk.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0xEF, 0xBB, 0xBF, 0x61, 0x00 }, DosyaKodlama.Kodlama.Utf8WithBom)]
        [InlineData(new byte[] { 0xFF, 0xFE, 0x61, 0x62 }, DosyaKodlama.Kodlama.Bilinmiyor)]
        [InlineData(new byte[] { 0xFE, 0xFF, 0x61, 0x62 }, DosyaKodlama.Kodlama.Bilinmiyor)]
        [InlineData(new byte[] { 0x61, 0x00, 0x62 }, DosyaKodlama.Kodlama.Bilinmiyor)]
        [InlineData(new byte[] { 0x61, 0x62 }, DosyaKodlama.Kodlama.Utf8WithoutBom)]
        [InlineData(new byte[] { 0xC5, 0x9F, 0x61 }, DosyaKodlama.Kodlama.Utf8WithoutBom)]
        [InlineData(new byte[] { 0xFE, 0x61 }, DosyaKodlama.Kodlama.Ansi)]
        public void EncodingBul_BaytlaraGoreKodlamayiBulur(byte[] baytlar, DosyaKodlama.Kodlama beklenen)
        {
            using (var s = new AnaFormSurucusu())
            {
                File.WriteAllBytes(s.Yol("dosya"), baytlar);
                Assert.Equal(beklenen, DosyaKodlama.EncodingBul(s.Yol("dosya")));
            }
        }

        [Fact]
        public void Xml_EksikDosyaBolumVeAnahtardaVarsayilaniVerir()
        {
            using (var s = new AnaFormSurucusu())
            {
                // The file does not exist yet, so all three GetValue overloads return their
                // defaults and none of them creates the file.
                var xml = new Xml(s.Yol("p.xml"));
                Assert.Equal("v", xml.GetValue("S", "E", "v"));
                Assert.Equal(5, xml.GetValue("S", "E", 5));
                Assert.True(xml.GetValue("S", "E", true));

                // This call creates the file with text that is not a number. A missing section, a
                // missing entry and text that cannot be parsed as int or bool all give back the
                // default.
                xml.SetValue("S", "Sayi", "yirmi");
                Assert.Equal("v", xml.GetValue("Yok", "Sayi", "v"));
                Assert.Equal("v", xml.GetValue("S", "Yok", "v"));
                Assert.Equal(5, xml.GetValue("S", "Sayi", 5));
                Assert.False(xml.GetValue("S", "Sayi", false));
            }
        }

        [Fact]
        public void Xml_DegerleriSaklayipTuruneCevirir()
        {
            using (var s = new AnaFormSurucusu())
            {
                var xml = new Xml(s.Yol("p.xml"));
                // Writing the same entry twice leaves only the second value. A new instance then
                // reads everything from the file, not from memory.
                xml.SetValue("Ana Pencere", "Genislik", 640);
                xml.SetValue("Ana Pencere", "Genislik", 700);
                xml.SetValue("Ana Pencere", "Alt Klasorler", false);
                // The value is stored as element text, so its line breaks survive the save and the
                // reload.
                xml.SetValue("Mesajlar", "Soru", "Bir.\n\nİki?");

                var okunan = new Xml(s.Yol("p.xml"));
                Assert.Equal(700, okunan.GetValue("Ana Pencere", "Genislik", 0));
                Assert.False(okunan.GetValue("Ana Pencere", "Alt Klasorler", true));
                Assert.Equal("Bir.\n\nİki?", okunan.GetValue("Mesajlar", "Soru", ""));
            }
        }

        [Fact]
        public void Dil_OkunamayanDosyadaVarsayilanMetniVerir()
        {
            // Turkce.xml is expected to load by its bare name. Keys it lacks still fall back to
            // the caller's default.
            Dil.DilDosyasiOku("Turkce.xml");
            Assert.False(Dil.DilDosyasiOkunamadi);
            Assert.Equal("Gözat", Dil.DegerOku("MainForm", "Browse", "Browse"));
            Assert.Equal("varsayilan", Dil.DegerOku("MainForm", "Yok", "varsayilan"));

            // Dil is static, so a failed load replaces the earlier one. After it, even keys that
            // Turkce.xml had return the default. An empty name fails the same way.
            Dil.DilDosyasiOku("Yok.xml");
            Assert.True(Dil.DilDosyasiOkunamadi);
            Assert.Equal("Browse", Dil.DegerOku("MainForm", "Browse", "Browse"));

            Dil.DilDosyasiOku(string.Empty);
            Assert.True(Dil.DilDosyasiOkunamadi);
        }
    }
}
