/*
 * Builds a grey-styled vertical stack of three fire-emergency bullet instructions and returns it.
 */
using Xamarin.Forms;
namespace EmergencyApp.Fire {
    public partial class Resources_Fire : ResourceDictionary {
        private object LoadFireTemplate() {
            StackLayout section = new StackLayout();
            section.Style = FindStyle("SectionStylesGrey");
            // Children render in the order they are added, so the call-911 step stays first.
            section.Children.Add(CreateBullet("Call 911 and give your name, building name, address, floor, location, and related information."));
            section.Children.Add(CreateBullet("Do not activate the building fire alarm system."));
            section.Children.Add(CreateBullet("You may need to shelter-in-place or move to another area of the building for your own safety."));
            // The return type is object, so callers must cast it to use it as a view.
            return section;
        }
    }
}
