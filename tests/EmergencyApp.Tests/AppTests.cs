/*
 * Drives the app through AppRun by text commands and checks what the host prints: the start page
 * inside the surrounding links, address and images, the menu opening and closing, the address each
 * link opens, and a menu pick on a tablet. Each Do call returns only what was printed since the
 * previous call, so each assertion sees just the output of its own commands.
 */
using Xamarin.Forms;
using Xunit;

namespace EmergencyApp.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartShowsHomePageInsideTheChrome()
        {
            string shown = new AppRun().Take();

            Assert.Contains("=== HomePage ===", shown);
            Assert.Contains("What is the nature of your emergency?", shown);
            Assert.Contains("[Sitemap]", shown);
            Assert.Contains("Contact", shown);
            Assert.Contains("100 Sample Avenue", shown);
            Assert.Contains("[image 6]", shown);
        }

        [Fact]
        public void MenuHomeOpensHomePageAndXClosesTheMenu()
        {
            var run = new AppRun();
            // The main page is replaced by a menu showing some other page, so tapping Home has to
            // switch the detail back to the home page for the heading to appear.
            run.Host.App.MainPage = new MainMenu { Detail = new NavigationPage(new ContentPage { Title = "Other" }) };

            Assert.Contains("--- menu ---", run.Do("menu"));
            string shown = run.Do("tap Home");
            Assert.DoesNotContain("--- menu ---", shown);
            Assert.Contains("=== HomePage ===", shown);

            run.Do("menu");
            Assert.DoesNotContain("--- menu ---", run.Do("tap X"));
        }

        [Theory]
        [InlineData("Sitemap", "https://www.university.example/sitemap/default.aspx")]
        [InlineData("Redfield College Group", "http://www.university-system.example/")]
        [InlineData("Redfield College", "http://www.sister-university.example/")]
        [InlineData("Contact GALNOVIK", "https://www.university.example/maps-directions/")]
        [InlineData("image 2", "http://www.facebook.com/universityexample")]
        public void LinksOpenTheirAddresses(string link, string address)
        {
            // Carriage returns are dropped so the newline matches however the host ends lines, and
            // the trailing newline makes the address match as a whole line rather than as a prefix
            // of a longer one.
            Assert.Contains("open " + address + "\n", new AppRun().Do("tap " + link).Replace("\r", ""));
        }

        [Fact]
        public void TabletPortraitMenuPickDoesNotThrow()
        {
            var run = new AppRun(TargetIdiom.Tablet);

            // On a tablet Home and X are tapped without opening the menu first; the test only
            // requires that no error is printed and that the menu appears.
            string shown = run.Do("tap Home", "tap X");

            Assert.DoesNotContain("error", shown);
            Assert.Contains("--- menu ---", shown);
        }
    }
}
