using System.Linq;
using Evrofen.Net.Windows.Controls;
using Xunit;

namespace VELVAVAN.Tests
{
    [Collection("ServiceUrl")]
    public class StartTests
    {
        [Fact]
        public void SignInOpensTheMainPageWithItsCounts()
        {
            string clients = @"[{""taxNo"":""1111111111"",""name"":""Alfa"",""taxOffice"":""Kadıköy""},
                {""taxNo"":""2222222222"",""name"":""Alfa Şube"",""taxOffice"":""Üsküdar"",""branchOf"":""1111111111""},
                {""taxNo"":""3333333333"",""name"":""Beta"",""taxOffice"":""Şişli""}]";
            using (App app = new App(StandIn.Account("ali", "pw", clients)))
            {
                MainPage page = app.Main("ali", "pw");
                Assert.Equal("2 MÜŞTERİ", Ui.Field<FlatStyleLabel>(page, "lblMustCount").Text);
                Assert.Equal("1 ŞUBE", Ui.Field<FlatStyleLabel>(page, "lblSubeCount").Text);
            }
        }
    }
}
