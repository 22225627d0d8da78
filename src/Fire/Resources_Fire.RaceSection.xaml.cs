/*
 * Builds the red R.A.C.E. section for a data template: a header, a horizontal line, then four
 * bullet rows, each with a bold action word followed by plain detail text. Every style is looked
 * up by key through FindStyle, which searches parentValues in order and then the application's
 * resources. parentValues must be set before LoadDataTemplate runs, because FindStyle iterates it
 * directly.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Fire
{
    public partial class Resources_Fire : ResourceDictionary
    {
        private sealed partial class RaceTemplate
        {
            internal object[] parentValues;

            internal object LoadDataTemplate()
            {
                var section = new StackLayout();
                // Gives the template root its own name scope before any children are added.
                NameScope.SetNameScope(section, new NameScope());
                section.Style = FindStyle("SectionStylesRed");

                var header = new Label();
                header.Text = "R.A.C.E";
                header.Style = FindStyle("SectionHeader");
                header.TextColor = Color.White;
                section.Children.Add(header);

                var line = new BoxView();
                line.Style = FindStyle("HorizontalLine");
                section.Children.Add(line);

                section.Children.Add(CreateBullet("RESCUE ", "persons in danger."));
                section.Children.Add(CreateBullet("ACTIVATE ", "the fire alarm system."));
                section.Children.Add(CreateBullet("CONTAIN ", "fire by closing doors."));
                section.Children.Add(CreateBullet("EVACUATE ", "to a safe area."));

                return section;
            }

            private StackLayout CreateBullet(string action, string detail)
            {
                var row = new StackLayout();
                row.Style = FindStyle("BulletLabelStyle");

                var bullet = new Label();
                bullet.Text = "•";
                bullet.Style = FindStyle("SectionLabelWhiteFont");
                row.Children.Add(bullet);

                var text = new Label();
                text.Style = FindStyle("SectionLabelWhiteFont");
                // The bold action span uses 20 on phones and 23 on tablets. The detail span has no
                // size of its own and keeps the label style's font.
                var fontSize = new OnIdiom<double> { Phone = 20d, Tablet = 23d };
                var formatted = new FormattedString();
                formatted.Spans.Add(new Span { Text = action, FontAttributes = FontAttributes.Bold, FontSize = fontSize });
                formatted.Spans.Add(new Span { Text = detail });
                text.FormattedText = formatted;
                row.Children.Add(text);

                return row;
            }

            private Style FindStyle(string key)
            {
                // The first parent holding the key wins, so earlier entries shadow later ones and
                // the application resources.
                foreach (var parent in parentValues)
                {
                    object value;
                    // A parent counts if it is itself a ResourceDictionary or a VisualElement with
                    // Resources. Any other type is skipped.
                    var resources = parent as ResourceDictionary ?? (parent as VisualElement)?.Resources;
                    if (resources != null && resources.TryGetValue(key, out value))
                        return (Style)value;
                }

                object appValue;
                // The cast throws if the key maps to something other than a Style.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out appValue))
                    return (Style)appValue;

                // Reached only when neither the parents nor the application define the key.
                throw new XamlParseException($"StaticResource not found for key {key}", new XmlLineInfo());
            }
        }
    }
}
