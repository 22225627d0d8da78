/*
 * Builds the "During" card: a tinted StackLayout holding two heading labels followed by three
 * bullet rows. The first two rows pair a bullet with font-rendered text, and the third nests a
 * label and an embedded image. The Add calls run in order, so the card's vertical order follows
 * the order of this code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
	public partial class Resource_AS : ResourceDictionary
	{
        /// <summary>
        /// Builds the "During" card as one StackLayout; every GetStyle lookup throws
        /// KeyNotFoundException if that key is absent from this dictionary and the application's.
        /// </summary>
        private object LoadDuringTemplate()
        {
                // The explicit BackgroundColor is a local value, so it overrides any background
                // the grey section style sets.
                var detailsSection = new StackLayout { Style = GetStyle("SectionStylesGrey"), BackgroundColor = Color.FromHex("#F8DDD7") };

                // The 10-unit bottom margin separates the heading from "Survive", and the local
                // FontSize overrides the style's size.
                detailsSection.Children.Add(new Label { Text = "DURING", Style = GetStyle("DuringTemplateFonts"), Margin = new Thickness(0, 0, 0, 10), FontSize = 20 });
                detailsSection.Children.Add(new Label { Text = "Survive", Style = GetStyle("DuringTemplateFonts"), FontSize = 20, FontAttributes = FontAttributes.Bold });
                
                var bulletSection = new StackLayout { Style = GetStyle("BulletLabelStyle") };
                bulletSection.Children.Add(new Label { Text = "•", Style = GetStyle("DuringTemplateFonts") });
                // FontFamily comes from the application's resources, not this dictionary, and the
                // cast throws if that entry is missing or is not an OnPlatform<string>.
                bulletSection.Children.Add(new Label { Text = "Avoid \uf05e", Style = GetStyle("DuringTemplateFonts"), FontFamily = (OnPlatform<string>)Application.Current.Resources["FontFamilyName"] });
                detailsSection.Children.Add(bulletSection);

                var bulletSection1 = new StackLayout { Style = GetStyle("BulletLabelStyle") };
                bulletSection1.Children.Add(new Label { Text = "•", Style = GetStyle("DuringTemplateFonts") });
                bulletSection1.Children.Add(new Label { Text = "Deny \uf070", Style = GetStyle("DuringTemplateFonts"), FontFamily = (OnPlatform<string>)Application.Current.Resources["FontFamilyName"] });
                detailsSection.Children.Add(bulletSection1);

                var bulletSection2 = new StackLayout { Style = GetStyle("BulletLabelStyle") };
                bulletSection2.Children.Add(new Label { Text = "•", Style = GetStyle("DuringTemplateFonts") });

                // Nesting this inner layout inside bulletSection2 keeps the "Defend" label and its
                // image together beside the third bullet.
                var imageSection = new StackLayout { Style = GetStyle("BulletLabelStyle") };
                imageSection.Children.Add(new Label { Text = "Defend", Style = GetStyle("DuringTemplateFonts") });
                imageSection.Children.Add(new Image { Source = (ImageSource)new ImageResourceExtension { Source = "EmergencyApp.AppImages.karate.png" }.ProvideValue(null) });

                bulletSection2.Children.Add(imageSection);
                detailsSection.Children.Add(bulletSection2);


                // The caller receives the root layout as an object.
                return detailsSection;
        }

    }

}
