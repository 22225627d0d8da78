/*
 * Builds, in code, a data template for a "NOW" preparation section: a styled stack holding a
 * heading, a "Prepare" subheading and four bullet rows. Every style is fetched through GetStyle,
 * which mirrors StaticResource lookup by searching this dictionary first and the application's
 * resources second. The template factory runs each time the template is inflated, so style
 * lookups, and any missing-key failure, happen then rather than when the template is created.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace EmergencyApp.ActiveShooter
{
    public partial class Resource_AS : ResourceDictionary
    {
        /// <summary>
        /// Lookup order matters: a key defined in this dictionary shadows an application-level key
        /// of the same name. A found value that is not a Style makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private Style GetStyle(string key)
        {
            object value;
            if (TryGetValue(key, out value))
                return (Style)value;
            // Application.Current is null before an application exists, so the fallback is skipped
            // and a key missing here ends in the throw below.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return (Style)value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        private DataTemplate CreateNowStackLayoutTemplate()
        {
            // The lambda is the template's factory; each inflation builds a fresh tree of views,
            // so no view instance is shared between uses.
            return new DataTemplate(() =>
            {
                // Values set directly here, such as BackgroundColor, take precedence over setters
                // for the same properties in the applied style.
                var section = new StackLayout
                {
                    Style = GetStyle("SectionStylesGrey"),
                    BackgroundColor = new Color(1d, 0.9529411792755127, 0.8039215803146362, 1d)
                };

                // FontSize 20 overrides any size from NowTemplateFonts, and the bottom margin of
                // 10 separates the heading from the Prepare line.
                var taskNameLabel = new Label
                {
                    Text = "NOW",
                    Style = GetStyle("NowTemplateFonts"),
                    Margin = new Thickness(0, 0, 0, 10),
                    FontSize = 20
                };

                section.Children.Add(taskNameLabel);

                var prepareLabel = new Label
                {
                    Text = "Prepare",
                    Style = GetStyle("NowTemplateFonts"),
                    FontSize = 20,
                    FontAttributes = FontAttributes.Bold
                };

                section.Children.Add(prepareLabel);
               
                // Each bullet row is a StackLayout laid out by BulletLabelStyle, holding a bullet
                // glyph label followed by the item text label; all four rows repeat this shape, so
                // a change to one must be made to each.
                var signUpBullet = new StackLayout
                {
                    Style = GetStyle("BulletLabelStyle")
                };

                signUpBullet.Children.Add(new Label
                    {
                        Text = "•",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                signUpBullet.Children.Add(new Label
                    {
                        Text = "Sign up for active shooter training.",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                section.Children.Add(signUpBullet);                

                var saySomethingBullet = new StackLayout
                {
                    Style = GetStyle("BulletLabelStyle")
                };

                saySomethingBullet.Children.Add(new Label
                    {
                        Text = "•",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                    saySomethingBullet.Children.Add(new Label
                    {
                        Text = "If you see something suspicious, say something.",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                section.Children.Add(saySomethingBullet);

                var communityResponsePlansBullet = new StackLayout
                {
                    Style = GetStyle("BulletLabelStyle")
                };

                communityResponsePlansBullet.Children.Add(new Label
                    {
                        Text = "•",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                    communityResponsePlansBullet.Children.Add(new Label
                    {
                        Text = "Know community response plans.",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                section.Children.Add(communityResponsePlansBullet);

                var exitsAndHidingBullet = new StackLayout
                {
                    Style = GetStyle("BulletLabelStyle")
                };

                exitsAndHidingBullet.Children.Add(new Label
                    {
                        Text = "•",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                    exitsAndHidingBullet.Children.Add(new Label
                    {
                        Text = "Identify the exits and good places to hide.",
                        Style = GetStyle("NowTemplateFonts")
                    });
                    
                section.Children.Add(exitsAndHidingBullet);

                // Children appear in the order added: heading, subheading, then the bullet rows
                // from top to bottom.
                return section;
            });
        }
    }
}
