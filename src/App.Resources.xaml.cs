using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml.Internals;

namespace EmergencyApp
{
	public partial class App : Application {

		/// <summary>
		/// Adds the styles and control templates the pages use to the dictionary App.xaml loaded;
		/// runs after InitializeComponent.
		/// </summary>
		private void InitializeResources ()
		{

			// Resources already holds what App.xaml declared, such as HomePageTemplate, so this
			// method only adds keys. Adding a key that already exists throws ArgumentException.
			var resources = Resources;

			// This must stay ahead of PageSubHeaderLabel and SectionHeader, which read it through
			// the indexer while being built. The indexer throws KeyNotFoundException for an absent
			// key. Only Android gets a value.
			resources.Add ("FontFamilyName", new OnPlatform<string> { Android = "fa-solid-900.ttf#Font Awesome 5 Free Regular" });

			// This style is added without a key, so it becomes the implicit style for every Label
			// that sets no Style of its own.
			resources.Add (new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontFamilyProperty, Value = "fonts/roboto-Regular.ttf#Roboto" }
				}
			});

			// Phone 17, tablet 20: the same sizes as SectionLabelBlackFont, which differs only in
			// color and in its idiom-dependent margin.
			resources.Add ("SectionLabelWhiteFont", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 17, Tablet = 20 } },
					new Setter { Property = Label.TextColorProperty, Value = Color.White },
					new Setter { Property = View.MarginProperty, Value = new Thickness (3) }
				}
			});

			resources.Add ("SectionLabelBlackFont", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 17, Tablet = 20 } },
					new Setter { Property = Label.TextColorProperty, Value = Color.Black },
					new Setter { Property = View.MarginProperty, Value = new OnIdiom<Thickness> { Phone = new Thickness (2), Tablet = new Thickness (7) } }
				}
			});

			// Despite the name, this targets StackLayout: it lays a bullet row out horizontally,
			// with margin 1 on phone and 5 on tablet.
			resources.Add ("BulletLabelStyle", new Style (typeof (StackLayout)) {
				Setters = {
					new Setter { Property = View.MarginProperty, Value = new OnIdiom<Thickness> { Phone = new Thickness (1), Tablet = new Thickness (5) } },
					new Setter { Property = StackLayout.OrientationProperty, Value = StackOrientation.Horizontal }
				}
			});

			resources.Add ("HeaderImage", new Style (typeof (Image)) {
				Setters = {
					new Setter { Property = VisualElement.HeightRequestProperty, Value = new OnIdiom<double> { Phone = 45, Tablet = 65 } },
					new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill },
					new Setter { Property = Image.AspectProperty, Value = Aspect.AspectFit }
				}
			});

			resources.Add ("PageHeaderLabel", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 27, Tablet = 35 } },
					new Setter { Property = Label.TextColorProperty, Value = Color.Black },
					new Setter { Property = View.MarginProperty, Value = new OnIdiom<Thickness> { Phone = new Thickness (15, 0, 0, 5), Tablet = new Thickness (25, 0, 15, 0) } }
				}
			});

			resources.Add ("PageSubHeaderLabel", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 24, Tablet = 30 } },
					new Setter { Property = Label.TextColorProperty, Value = Color.Black },
					new Setter { Property = View.MarginProperty, Value = new OnIdiom<Thickness> { Phone = new Thickness (15, 10, 0, 5), Tablet = new Thickness (25, 10, 15, 0) } },
					new Setter { Property = Label.FontFamilyProperty, Value = resources ["FontFamilyName"] }
				}
			});

			resources.Add ("SubHeaderLabel", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontSizeProperty, Value = new OnIdiom<double> { Phone = 20, Tablet = 25 } },
					new Setter { Property = Label.TextColorProperty, Value = Color.FromHex ("#cc0000") },
					new Setter { Property = View.MarginProperty, Value = new OnIdiom<Thickness> { Phone = new Thickness (5), Tablet = new Thickness (20, 10, 0, 0) } }
				}
			});

			// The d suffix keeps the value a double, the type HeightRequestProperty holds.
			resources.Add ("HorizontalLine", new Style (typeof (BoxView)) {
				Setters = {
					new Setter { Property = VisualElement.HeightRequestProperty, Value = 1d },
					new Setter { Property = View.MarginProperty, Value = new Thickness (5) },
					new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#e3e3e3") }
				}
			});

			// GetNamedSize is read once, when this method runs, so the size is fixed at that
			// value.
			resources.Add ("SectionHeader", new Style (typeof (Label)) {
				Setters = {
					new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize (NamedSize.Large, typeof (Label)) },
					new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
					new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
					new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
					new Setter { Property = Label.TextColorProperty, Value = Color.FromHex ("#000") },
					new Setter { Property = Label.FontFamilyProperty, Value = resources ["FontFamilyName"] }
				}
			});

			resources.Add ("SectionStylesGrey", new Style (typeof (StackLayout)) {
				Setters = {
					new Setter { Property = Layout.PaddingProperty, Value = new OnIdiom<Thickness> { Phone = new Thickness (10, 10, 10, 25), Tablet = new Thickness (15, 10, 15, 40) } },
					new Setter { Property = View.MarginProperty, Value = new Thickness (5) },
					new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#f0f0f0") }
				}
			});

			// This is kept in a local so SectionStylesMaroon can derive from it.
			var sectionStylesYellow = new Style (typeof (StackLayout)) {
				Setters = {
					new Setter { Property = Layout.PaddingProperty, Value = new OnIdiom<Thickness> { Phone = new Thickness (20), Tablet = new Thickness (25) } },
					new Setter { Property = View.MarginProperty, Value = new Thickness (5) },
					new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#fff3cd") }
				}
			};
			resources.Add ("SectionStylesYellow", sectionStylesYellow);

			// This inherits padding (20 on phone, 25 on tablet) and margin 5 from the yellow style
			// and replaces only the background.
			resources.Add ("SectionStylesMaroon", new Style (typeof (StackLayout)) {
				BasedOn = sectionStylesYellow,
				Setters = {
					new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#f8ddd7") }
				}
			});

			resources.Add ("SectionStylesRed", new Style (typeof (StackLayout)) {
				Setters = {
					new Setter { Property = Layout.PaddingProperty, Value = new Thickness (10) },
					new Setter { Property = View.MarginProperty, Value = new Thickness (5) },
					new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#c00") }
				}
			});

			resources.Add ("SectionStylesBlue", new Style (typeof (StackLayout)) {
				Setters = {
					new Setter { Property = Layout.PaddingProperty, Value = new Thickness (10) },
					new Setter { Property = View.MarginProperty, Value = new Thickness (5) },
					new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex ("#003A66") }
				}
			});

			resources.Add ("SocialMediaLinks", new Style (typeof (Image)) {
				Setters = {
					new Setter { Property = VisualElement.HeightRequestProperty, Value = new OnIdiom<double> { Phone = 30, Tablet = 40 } },
					new Setter { Property = VisualElement.WidthRequestProperty, Value = new OnIdiom<double> { Phone = 30, Tablet = 40 } }
				}
			});

			resources.Add ("ImageSize", new Style (typeof (Image)) {
				Setters = {
					new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
					new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d },
					new Setter { Property = VisualElement.WidthRequestProperty, Value = 50d }
				}
			});

			// This shares HomePageTemplate's loader, so both keys build the same tree, a fresh one
			// per use. HomePageTemplate must already be in the dictionary from App.xaml, or the
			// indexer throws.
			var customaryTemplate = new ControlTemplate ();
			((IDataTemplate)customaryTemplate).LoadTemplate = ((IDataTemplate)resources["HomePageTemplate"]).LoadTemplate;
			resources.Add ("CustomaryTemplate", customaryTemplate);

			// The loader runs when the template is applied, not here, so parentValues and root
			// must be set before the template is first used.
			var frameControl = new ControlTemplate ();
			var frameLoader = new PoliceCardTemplate ();
			frameLoader.parentValues = new object[] { frameControl, resources, this };
			frameLoader.root = this;
			((IDataTemplate)frameControl).LoadTemplate = frameLoader.LoadDataTemplate;
			resources.Add ("FrameControl", frameControl);

			// This uses the same deferred-loader pattern as FrameControl.
			var specialConsiderationSection = new ControlTemplate ();
			var specialConsiderationLoader = new SpecialConsiderationTemplate ();
			specialConsiderationLoader.parentValues = new object[] { specialConsiderationSection, resources, this };
			specialConsiderationLoader.root = this;
			((IDataTemplate)specialConsiderationSection).LoadTemplate = specialConsiderationLoader.LoadDataTemplate;
			resources.Add ("SpecialConsiderationSection", specialConsiderationSection);
		}
	}
}
