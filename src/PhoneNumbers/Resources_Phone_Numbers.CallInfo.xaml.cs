/*
 * Builds the call-information section in code: a StackLayout holding a white header, a horizontal
 * line and six bullet rows that name what to tell the dispatcher, shown in the order they are
 * added. Every style comes from FindStyle, which searches parentValues and then the application's
 * resources, so a key missing from both makes the build throw KeyNotFoundException.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace EmergencyApp.PhoneNumbers {
    public partial class Resources_Phone_Numbers : ResourceDictionary {
        private sealed partial class CallInfoLoader {
            internal object LoadDataTemplate() {
                StackLayout section = new StackLayout();
                NameScope.SetNameScope(section, new NameScope());
                section.Style = FindStyle("SectionStylesRed");

                Label header = new Label { Text = "INFORMATION TO PROVIDE ON CALL" };
                header.Style = FindStyle("SectionHeader");
                // Set after the style, this local TextColor takes precedence over any text color
                // the SectionHeader style gives.
                header.TextColor = Color.White;
                section.Children.Add(header);

                BoxView line = new BoxView();
                line.Style = FindStyle("HorizontalLine");
                section.Children.Add(line);

                section.Children.Add(CreateBulletRow("Address"));
                section.Children.Add(CreateBulletRow("Building"));
                section.Children.Add(CreateBulletRow("Room Number"));
                section.Children.Add(CreateBulletRow("What is the emergency"));
                section.Children.Add(CreateBulletRow("Name"));
                section.Children.Add(CreateBulletRow("Stay on the line until the dispatcher has received all information"));
                return section;
            }

            private StackLayout CreateBulletRow(string text) {
                // Both the bullet and its text take SectionLabelWhiteFont, so the bullet keeps the
                // same font as the line it marks.
                StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal };
                Label bullet = new Label { Text = "•" };
                bullet.Style = FindStyle("SectionLabelWhiteFont");
                row.Children.Add(bullet);
                Label label = new Label { Text = text };
                label.Style = FindStyle("SectionLabelWhiteFont");
                row.Children.Add(label);
                return row;
            }

            private Style FindStyle(string key) {
                if (parentValues != null) {
                    foreach (object parent in parentValues) {
                        // An entry can be a dictionary itself or a visual element whose Resources
                        // are searched, and any other entry is skipped. The first dictionary
                        // holding the key wins, and a value there that is not a Style comes back
                        // as null rather than letting the search go on.
                        ResourceDictionary resources = parent as ResourceDictionary ?? (parent as VisualElement)?.Resources;
                        if (resources != null && resources.TryGetValue(key, out object value))
                            return value as Style;
                    }
                }
                if (Application.Current != null && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue as Style;
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
