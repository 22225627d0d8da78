using Xamarin.Forms;
namespace EmergencyApp.Fire {
    public partial class Resources_Fire : ResourceDictionary {
        /// <summary>
        /// Steps are shown in the order they are added.
        /// </summary>
        private object LoadFireTemplate() {
            StackLayout section = new StackLayout();
            section.Style = FindStyle("SectionStylesGrey");
            section.Children.Add(CreateBullet("Call 911 and give your name, building name, address, floor, location, and related information."));
            section.Children.Add(CreateBullet("Do not activate the building fire alarm system."));
            section.Children.Add(CreateBullet("You may need to shelter-in-place or move to another area of the building for your own safety."));
            return section;
        }

        /// <summary>
        /// Returns a row holding a bullet mark then the text, both in the same black font style.
        /// </summary>
        private StackLayout CreateBullet(string text) {
            StackLayout bullet = new StackLayout();
            bullet.Style = FindStyle("BulletLabelStyle");
            Label mark = new Label();
            mark.SetValue(Label.TextProperty, "•");
            mark.Style = FindStyle("SectionLabelBlackFont");
            bullet.Children.Add(mark);
            Label line = new Label();
            line.SetValue(Label.TextProperty, text);
            line.Style = FindStyle("SectionLabelBlackFont");
            bullet.Children.Add(line);
            return bullet;
        }

        /// <summary>
        /// Looks in this dictionary before the application's, so a local style overrides an
        /// app-wide one of the same key.
        /// </summary>
        private Style FindStyle(string key) {
            object value;
            if (TryGetValue(key, out value))
                return (Style)value;
            // Falls back to the app-wide resources when this dictionary lacks the key; an indexer
            // lookup of a key missing there as well throws rather than returning null.
            return (Style)Application.Current.Resources[key];
        }
    }
}
