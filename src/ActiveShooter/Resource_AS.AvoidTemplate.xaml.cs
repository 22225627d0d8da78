/*
 * Builds a grey-styled vertical section for a data template in code: a header, a horizontal rule,
 * an intro line, six bulleted advice rows and an image loaded from an embedded resource. Every
 * style is fetched by key through FindStyle, which searches the parent values in order and then
 * the application resources. parentValues must be set before LoadDataTemplate is called, since
 * FindStyle iterates it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
	public partial class Resource_AS : ResourceDictionary {
		private sealed partial class AvoidTemplateLoader {
			internal object[] parentValues;
			internal Resource_AS root;

			internal object LoadDataTemplate() {
				var section = new StackLayout();
				// Gives the template root its own name scope, separate from any enclosing scope.
				NameScope.SetNameScope(section, new NameScope());
				section.Style = FindStyle("SectionStylesGrey");

				var header = new Label();
				header.Text = "\uF05E AVOID";
				header.Style = FindStyle("SectionHeader");
				section.Children.Add(header);

				var line = new BoxView();
				line.Style = FindStyle("HorizontalLine");
				section.Children.Add(line);

				var intro = new Label();
				intro.Text = "Avoid the active shooter by doing the following:";
				intro.Style = FindStyle("SectionLabelBlackFont");
				section.Children.Add(intro);

				section.Children.Add(CreateBulletRow("Attempt to evacuate."));
				section.Children.Add(CreateBulletRow("Know secondary exits (doors, windows, stairs)."));
				section.Children.Add(CreateBulletRow("Leave your belongings behind."));
				section.Children.Add(CreateBulletRow("Help others escape, if possible."));
				section.Children.Add(CreateBulletRow("Alert others when avoiding/exiting."));
				section.Children.Add(CreateBulletRow("Call 911 when you are safe."));

				var image = new Image();
				var imageResource = new ImageResourceExtension();
				imageResource.Source = "EmergencyApp.AppImages.run.png";
				// The markup extension is called directly with no service provider, and its result
				// is cast to ImageSource.
				image.Source = (ImageSource)imageResource.ProvideValue(null);
				image.Style = FindStyle("ImageSize");
				section.Children.Add(image);

				return section;
			}

			/// <summary>
			/// Each row holds a bullet label and a text label that share one font style; the row's
			/// layout comes from BulletLabelStyle.
			/// </summary>
			private StackLayout CreateBulletRow(string text) {
				var row = new StackLayout();
				row.Style = FindStyle("BulletLabelStyle");

				var bullet = new Label();
				bullet.Text = "•";
				bullet.Style = FindStyle("SectionLabelBlackFont");
				row.Children.Add(bullet);

				var label = new Label();
				label.Text = text;
				label.Style = FindStyle("SectionLabelBlackFont");
				row.Children.Add(label);

				return row;
			}

			private Style FindStyle(string key) {
				foreach (var parent in parentValues) {
					// A parent counts if it is a ResourceDictionary or a VisualElement with
					// Resources; other values are skipped. The first match wins, so earlier
					// parents shadow later ones.
					var dictionary = parent as ResourceDictionary ?? (parent as VisualElement)?.Resources;
					if (dictionary != null && dictionary.TryGetValue(key, out var value))
						return (Style)value;
				}
				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
					return (Style)appValue;
				// A key found nowhere raises this exception, while a value under the key that is
				// not a Style fails at the cast instead.
				throw new XamlParseException($"StaticResource not found for key {key}");
			}
		}
	}
}
