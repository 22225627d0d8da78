using System.Linq;
using FormsHost;
using Xamarin.Forms;
using Xunit;

namespace EmergencyApp.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Cards expected on every page; the special needs card is left out only for the phone
        /// numbers page.
        /// </summary>
        private const string PoliceCard = "CALL 911 WHEN IT IS SAFE TO DO SO";
        private const string SpecialNeedsCard = "Evacuation Chairs can be used to assist individuals with limited mobility.";

        /// <summary>
        /// In the order of the printed list, so filtering this array by what was shown and
        /// comparing with the full array checks that all six appear.
        /// </summary>
        private static readonly string[] Campuses = { "ABILENE", "AMARILLO", "DALLAS", "LUBBOCK", "MIDLAND", "ODESSA" };

        [Theory]
        [InlineData("Active Shooter", "ActiveShooter", new[] { "NOW", "Sign up for active shooter training.", "DURING", "Survive", "AFTER", "Help law enforcement.",
            "AVOID", "Attempt to evacuate.", "DENY", "Lock and/or barricade the door.", "DEFEND", "Use improvised weapons.", "LOCKDOWN",
            "Find a safe place to hide or shelter-in-place.", "Help them defend themselves if there are no other options." })]
        [InlineData("Fire", "Fire", new[] { "R.A.C.E", "RESCUE persons in danger.", "EVACUATE", "Do not use the elevators.", "USE FIRE EXTINGUSHER ONLY IF",
            "It is a small, contained fire (e.g. wastebasket).", "PULL the pin.", "SWEEP the agent from side to side at the base of the flame.",
            "IF UNABLE TO LEAVE, CREATE AN AREA OF REFUGE", "Fire outside the building", "Do not activate the building fire alarm system.",
            "Contact GALNOVIK Fire Marshalls for assistance with locating areas of refuge." })]
        [InlineData("Tornado", "Tornado", new[] { "TORNADO WATCH", "TORNADO WARNING", "IF A TORNADO WARNING HAS BEEN ISSUED",
            "Go to the basement or lowest floor of the building.", "ONCE THE STORM HAS PASSED", "Call 911 to report a life threatening emergency." })]
        [InlineData("Phone Numbers", "PhoneNumbers", new[] { "INFORMATION TO PROVIDE ON CALL", "Stay on the line until the dispatcher has received all information",
            "ABILENE", "AMARILLO", "DALLAS", "LUBBOCK", "MIDLAND", "ODESSA" })]
        public void MenuEntryShowsEveryCardOnPhoneAndTablet(string entry, string page, string[] texts)
        {
            foreach (TargetIdiom idiom in new[] { TargetIdiom.Phone, TargetIdiom.Tablet })
            {
                var run = new AppRun(idiom);
                // On a phone the menu must be opened before an entry can be tapped; on a tablet
                // the entries are tapped directly.
                if (idiom == TargetIdiom.Phone)
                    run.Do("menu");

                string shown = run.Do("tap " + entry);

                // The heading combines page and idiom, for example "=== Fire_Tablet ===".
                Assert.Contains("=== " + page + "_" + idiom + " ===", shown);
                Assert.DoesNotContain("error", shown);
                foreach (string text in texts.Concat(page == "PhoneNumbers" ? new[] { PoliceCard } : new[] { PoliceCard, SpecialNeedsCard }))
                    Assert.Contains(text, shown);
            }
        }

        [Theory]
        [InlineData("Active Shooter", "ActiveShooter_Phone")]
        [InlineData("Fire", "Fire_Phone")]
        [InlineData("Tornado", "Tornado_Phone")]
        [InlineData("Phone Numbers", "PhoneNumbers_Phone")]
        public void HomeButtonOpensItsPageAndBackReturnsToAFreshMenu(string button, string page)
        {
            var run = new AppRun();
            Page home = run.Host.App.MainPage;

            Assert.Contains("=== " + page + " ===", run.Do("tap " + button));
            Assert.NotSame(home, run.Host.App.MainPage);
            Page emergency = run.Host.App.MainPage;

            Assert.Contains("=== HomePage ===", run.Do("back"));
            Assert.IsType<MainMenu>(run.Host.App.MainPage);
            // Back must build a new menu rather than return the page that was shown before.
            Assert.NotSame(emergency, run.Host.App.MainPage);
        }

        /// <summary>
        /// Each number is dialled as +1 followed by its digits without dashes, for example
        /// 325-673-8331 gives tel:+13256738331.
        /// </summary>
        [Theory]
        [InlineData("325-673-8331", "tel:+13256738331")]
        [InlineData("806-378-3038", "tel:+18063783038")]
        [InlineData("214-744-4444", "tel:+12147444444")]
        [InlineData("806-775-2865", "tel:+18067752865")]
        [InlineData("432-685-7108", "tel:+14326857108")]
        [InlineData("432-335-4961", "tel:+14323354961")]
        public void TappingANumberDialsIt(string number, string address)
        {
            var run = new AppRun(TargetIdiom.Tablet);
            run.Do("tap Phone Numbers");

            Assert.Contains("open " + address, run.Do("tap " + number));
        }

        [Fact]
        public void PickerShowsOneCampusOrAll()
        {
            var run = new AppRun();
            string shown = run.Do("tap Phone Numbers");
            // With no position fix the picker starts at All Campuses.
            Assert.Contains("(picker: All Campuses |", shown);

            shown = run.Do("pick Dallas");
            // A campus counts as listed only as a whole indented line, two spaces, its name and a
            // newline, so names inside other text do not match.
            Assert.Equal(new[] { "DALLAS" }, Campuses.Where(c => shown.Contains("  " + c + "\n")));

            shown = run.Do("pick All Campuses");
            Assert.Equal(Campuses, Campuses.Where(c => shown.Contains("  " + c + "\n")));
        }

        [Theory]
        [InlineData(TargetIdiom.Phone)]
        [InlineData(TargetIdiom.Tablet)]
        public void PositionInLubbockShowsOnlyLubbock(TargetIdiom idiom)
        {
            var run = new AppRun(idiom);
            // 33.58,-101.86 lies about half a kilometre from the Lubbock entry of the place table,
            // well inside 50 km, so the geocoder gives Lubbock as the locality.
            Host.SetLocation(true, true, "33.58,-101.86");

            string shown = run.Do("tap Phone Numbers").Replace("\r", "");

            Assert.Contains("(picker: Lubbock |", shown);
            Assert.Equal(new[] { "LUBBOCK" }, Campuses.Where(c => shown.Contains("  " + c + "\n")));
        }

        [Theory]
        [InlineData(TargetIdiom.Phone)]
        [InlineData(TargetIdiom.Tablet)]
        public void PositionOutsideAnyTownShowsEveryCampus(TargetIdiom idiom)
        {
            var run = new AppRun(idiom);
            // The nearest place in the table, Amarillo, is about 620 km from this point, so the
            // address has no locality and nothing is filtered out.
            Host.SetLocation(true, true, "40.0,-105.5");

            string shown = run.Do("tap Phone Numbers").Replace("\r", "");

            Assert.Equal(Campuses, Campuses.Where(c => shown.Contains("  " + c + "\n")));
        }

        [Fact]
        public void GpsOffAsksToTurnItOnAndOkOpensTheSettings()
        {
            var run = new AppRun();
            Host.SetLocation(false, true, null);

            Assert.Contains("alert: Location | Please Turn On Location | OK / CANCEL", run.Do("tap Phone Numbers"));
            Assert.Contains("start activity android.settings.LOCATION_SOURCE_SETTINGS", run.Do("OK"));
        }

        [Fact]
        public void PermissionDeniedExplainsAndHidesNothing()
        {
            var run = new AppRun();
            // Permission is denied although a Lubbock fix exists; the alert must appear and all
            // six campuses stay listed, so the position is not used.
            Host.SetLocation(true, false, "33.58,-101.86");

            string shown = run.Do("tap Phone Numbers").Replace("\r", "");

            Assert.Contains("alert: Alert | To locate nearby emergency phone numbers, please make sure that location permission for the app is ON.", shown);
            Assert.Equal(Campuses, Campuses.Where(c => shown.Contains("  " + c + "\n")));
        }
    }
}
