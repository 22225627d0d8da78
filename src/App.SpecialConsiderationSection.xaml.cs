/*
 * Builds the blue special-needs section for the App class. CreateSectionDataTemplate returns a
 * DataTemplate whose factory stacks a header, a divider line, four bullet rows and a trailing
 * ContentPresenter. Every style is looked up by key in the App's resource dictionary, so those
 * keys must exist before content is created from the template. The lifecycle overrides here do
 * nothing.
 */
using Xamarin.Forms;

namespace EmergencyApp
{
	public partial class App : Application
	{

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }

        DataTemplate CreateSectionDataTemplate()
        {
            // The lambda runs each time content is created from the template, not when this method
            // is called. Each use therefore gets fresh controls and does its own resource lookups,
            // and a missing resource fails only at that later point.
            var template = new DataTemplate(() =>
            {
                StackLayout layout = new StackLayout();
                // The cast needs the entry to be a Style. A missing key or a value of another type
                // throws when the factory runs.
                layout.Style = (Style)Resources["SectionStylesBlue"];




                // Local TextColor and Margin values take precedence over any setters for them in
                // SectionHeader. FontFamily is stored as OnPlatform<string>, and its implicit
                // conversion picks the current platform's font, which must contain the glyph at
                // the start of the text.
                Label headerLabel = new Label
                {
                    Text = "\uf193 SPECIAL NEEDS CONSIDERATIONS",
                    Style = (Style)Resources["SectionHeader"],
                    TextColor = Color.White,
                    Margin = new Thickness(0),
                    FontFamily = (OnPlatform<string>)Resources["FontFamilyName"]
                };

                layout.Children.Add(headerLabel);




                BoxView blueLine = new BoxView
                {
                    Style = (Style)Resources["HorizontalLine"]
                };
                layout.Children.Add(blueLine);


                
                
                // Each bullet row is its own StackLayout. No orientation is set here, so whether
                // the bullet sits beside its text depends on BulletLabelStyle.
                StackLayout bulletPointLayout = new StackLayout
                {
                    Style = (Style)Resources["BulletLabelStyle"]
                };

                Label bulletLabel1 = new Label
                {
                    Text = "\u2022",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout.Children.Add(bulletLabel1);

                Label label1 = new Label
                {
                    Text = "Be aware of special needs individuals and assist them if possible.",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout.Children.Add(label1);

                // Children are added in sequence, which fixes the top-to-bottom order of the rows.
                // The next three rows repeat this pattern with different text.
                layout.Children.Add(bulletPointLayout);



                
                
                StackLayout bulletPointLayout2 = new StackLayout
                {
                    Style = (Style)Resources["BulletLabelStyle"]
                };

                Label bulletLabel2 = new Label
                {
                    Text = "\u2022",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout2.Children.Add(bulletLabel2);

                Label label2 = new Label
                {
                    Text = "Make them aware of the situation, and assist them in evacuation or moving to an area of refuge.",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout2.Children.Add(label2);

                layout.Children.Add(bulletPointLayout2);




                StackLayout bulletPointLayout3 = new StackLayout
                {
                    Style = (Style)Resources["BulletLabelStyle"]
                };

                Label bulletLabel3 = new Label
                {
                    Text = "\u2022",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout3.Children.Add(bulletLabel3);

                Label label3 = new Label
                {
                    Text = "Evacuation Chairs can be used to assist individuals with limited mobility.",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout3.Children.Add(label3);

                layout.Children.Add(bulletPointLayout3);




                StackLayout bulletPointLayout4 = new StackLayout
                {
                    Style = (Style)Resources["BulletLabelStyle"]
                };

                Label bulletLabel4 = new Label
                {
                    Text = "\u2022",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout4.Children.Add(bulletLabel4);

                Label label4 = new Label
                {
                    Text = "Contact Contoso Safety services for assistance with training in using evacuation chairs.",
                    Style = (Style)Resources["SectionLabelWhiteFont"]
                };
                bulletPointLayout4.Children.Add(label4);

                layout.Children.Add(bulletPointLayout4);








                
                // Added last, so anything it presents appears below the fourth bullet.
                ContentPresenter contentPresenter = new ContentPresenter();
                layout.Children.Add(contentPresenter);

                return layout;
            });

            // Callers receive only the template, and no controls exist until content is created
            // from it.
            return template;
        }

    }
}
