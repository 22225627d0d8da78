/*
 * Builds the grey "area of refuge" fire-safety panel in code. The panel has a header, a divider
 * line and four bulleted instructions. Every style is looked up by key through FindStyle, so each
 * key must exist in this dictionary or in the application's resources before the section is built.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Fire
{
	public partial class Resources_Fire : ResourceDictionary
	{
		View CreateAreaOfRefugeSection ()
		{
			var section = new StackLayout { Style = FindStyle ("SectionStylesGrey") };

			section.Children.Add (new Label {
				Text = "IF UNABLE TO LEAVE, CREATE AN AREA OF REFUGE",
				Style = FindStyle ("SectionHeader")
			});
			section.Children.Add (new BoxView { Style = FindStyle ("HorizontalLine") });

			section.Children.Add (CreateBullet ("Seal the room. Use wet cloth to stuff around cracks under doors and seal up vents to protect against smoke."));
			section.Children.Add (CreateBullet ("Do not break windows unless as a last resort for escape."));
			section.Children.Add (CreateBullet ("Stay low under smoke. The freshest air is near the floor. Keep a wet cloth over your nose and mouth; breathe through your nose only."));
			section.Children.Add (CreateBullet ("Signal for help. Call 911 or hang something in the window."));

			return section;
		}

		/// <summary>
		/// Each row holds a dot label and a text label that share one font style.
		/// </summary>
		StackLayout CreateBullet (string text)
		{
			var row = new StackLayout { Style = FindStyle ("BulletLabelStyle") };
			row.Children.Add (new Label {
				Text = "•",
				Style = FindStyle ("SectionLabelBlackFont")
			});
			row.Children.Add (new Label {
				Text = text,
				Style = FindStyle ("SectionLabelBlackFont")
			});
			return row;
		}

		Style FindStyle (string key)
		{
			// Local entries win over application-wide ones with the same key. A non-Style value
			// under the key makes the cast throw InvalidCastException.
			if (TryGetValue (key, out var value))
				return (Style)value;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue (key, out value))
				return (Style)value;
			// A missing key aborts building the whole section rather than leaving one view
			// unstyled.
			throw new KeyNotFoundException ($"StaticResource not found for key {key}");
		}
	}
}
