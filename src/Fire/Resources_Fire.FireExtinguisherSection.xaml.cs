/*
 * Builds a grey fire-extinguisher guidance section in code: a header, a horizontal line and three
 * bullet rows, each given a style looked up by key. Styles are found by searching parentValues in
 * order, using an entry directly if it is a ResourceDictionary or its Resources if it is a
 * VisualElement, and then falling back to application resources. parentValues must be set before
 * LoadDataTemplate runs, because FindStyle iterates it.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.Forms.Button;
using Xamarin.Forms.PlatformConfiguration;
using System.Linq.Expressions;

namespace EmergencyApp.Fire
{
    public partial class Resources_Fire : ResourceDictionary
    {
        private sealed partial class FireExtinguisherTemplate
        {
            /// <summary>
            /// These are the ordered lookup scopes for FindStyle, and the first entry holding a key
            /// wins.
            /// </summary>
            internal object[] parentValues;

            internal object LoadDataTemplate()
            {
                var section = new StackLayout { Style = FindStyle("SectionStylesGrey") };
                section.Children.Add(new Label { Text = "USE FIRE EXTINGUSHER ONLY IF", Style = FindStyle("SectionHeader") });
                section.Children.Add(new BoxView { Style = FindStyle("HorizontalLine") });
                section.Children.Add(CreateBullet("You are properly trained (you have had hands-on fire extinguisher training)."));
                section.Children.Add(CreateBullet("It is a small, contained fire (e.g. wastebasket)."));
                section.Children.Add(CreateBullet("You can extinguish it within 12 seconds (evacuate if it takes longer)."));
                return section;
            }

            /// <summary>
            /// Each bullet pairs a "•" label with the text label inside a container styled
            /// BulletLabelStyle, so the bullet's layout comes from that style.
            /// </summary>
            private StackLayout CreateBullet(string text)
            {
                var bullet = new StackLayout { Style = FindStyle("BulletLabelStyle") };
                bullet.Children.Add(new Label { Text = "•", Style = FindStyle("SectionLabelBlackFont") });
                bullet.Children.Add(new Label { Text = text, Style = FindStyle("SectionLabelBlackFont") });
                return bullet;
            }

            private Style FindStyle(string key)
            {
                foreach (object parent in parentValues)
                {
                    // An entry that is neither a dictionary nor a VisualElement yields null and is
                    // skipped.
                    ResourceDictionary resources = parent as ResourceDictionary ?? (parent as VisualElement)?.Resources;
                    // A value found under the key that is not a Style makes the cast throw.
                    if (resources != null && resources.TryGetValue(key, out object value))
                        return (Style)value;
                }
                // Application resources are consulted only after every parent scope misses.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return (Style)appValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
