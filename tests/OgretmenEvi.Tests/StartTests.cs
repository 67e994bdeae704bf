/*
 * Runs Program.Main with a user name, a password and an optional form choice. The right pair opens
 * the report form for "rapor" and the room form otherwise, while a wrong pair shows only a
 * message.
 */
using System.Windows.Forms;
using Xunit;

namespace OgretmenEvi.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void RightPairOpensTheChosenFormWithTheFirmsDataAndAWrongPairOnlyAMessage()
        {
            string tesisKodu = null;
            Assert.Equal(new[] { "YATAK RAPORLARI\n" }, Answering(() => Program.Main(new[] { "admin", "admin", "rapor" }),
                form => { tesisKodu = Get<ComboBox>(form, "cmbTesisKodu").Text; return false; }));
            // The report form opened on firm 1001.
            Assert.Equal("1001", tesisKodu);

            Assert.StartsWith("ODA TANIMLAMA\n", Assert.Single(Answering(() => Program.Main(new[] { "admin", "admin" }))));

            Assert.Equal(new[] { "Kullanıcı Adı veya Şifre Hatalı" }, Answering(() => Program.Main(new[] { "admin", "yanlis" })));
        }
    }
}
