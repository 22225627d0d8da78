using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
	public partial class Resource_AS : ResourceDictionary
	{
        /// <summary>
        /// Builds the "During" card as one StackLayout; every this["..."] lookup throws
        /// KeyNotFoundException if that key is absent from this dictionary.
        /// </summary>
        private object LoadDuringTemplate()
        {
                var detailsSection = new StackLayout { Style = (Style)this["SectionStylesGrey"], BackgroundColor = Color.FromHex("#F8DDD7") };

                detailsSection.Children.Add(new Label { Text = "DURING", Style = (Style)this["DuringTemplateFonts"], Margin = new Thickness(0, 0, 0, 10), FontSize = 20 });
                detailsSection.Children.Add(new Label { Text = "Survive", Style = (Style)this["DuringTemplateFonts"], FontSize = 20, FontAttributes = FontAttributes.Bold });
                
                var bulletSection = new StackLayout { Style = (Style)this["BulletLabelStyle"] };
                bulletSection.Children.Add(new Label { Text = "•", Style = (Style)this["DuringTemplateFonts"] });
                bulletSection.Children.Add(new Label { Text = "Avoid \uf05e", Style = (Style)this["DuringTemplateFonts"], FontFamily = (string)this["FontFamilyName"] });
                detailsSection.Children.Add(bulletSection);

                var bulletSection1 = new StackLayout { Style = (Style)this["BulletLabelStyle"] };
                bulletSection1.Children.Add(new Label { Text = "•", Style = (Style)this["DuringTemplateFonts"] });
                bulletSection1.Children.Add(new Label { Text = "Deny \uf070", Style = (Style)this["DuringTemplateFonts"], FontFamily = (string)this["FontFamilyName"] });
                detailsSection.Children.Add(bulletSection1);

                // Unlike the first two bullets, "Defend" uses an image instead of a glyph, so its
                // label and image are wrapped in a nested row.
                var bulletSection2 = new StackLayout { Style = (Style)this["BulletLabelStyle"] };
                bulletSection2.Children.Add(new Label { Text = "•", Style = (Style)this["DuringTemplateFonts"] });

                var imageSection = new StackLayout { Style = (Style)this["BulletLabelStyle"] };
                imageSection.Children.Add(new Label { Text = "Defend", Style = (Style)this["DuringTemplateFonts"] });
                // ProvideValue(null) is given no service provider, so the path must be the full
                // embedded-resource name.
                imageSection.Children.Add(new Image { Source = (ImageSource)new ImageResourceExtension { Source = "EmergencyApp.AppImages.karate.png" }.ProvideValue(null) });

                bulletSection2.Children.Add(imageSection);
                detailsSection.Children.Add(bulletSection2);


                return detailsSection;
        }

    }

}
