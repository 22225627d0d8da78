/*
 * Builds the view tree for a four-step fire-extinguisher instruction list. LoadDataTemplate stacks
 * rows made by CreateStep, each a bullet beside a label whose bold action word runs into the plain
 * instruction. Styles are bound by resource key, so they resolve at runtime.
 */
using Xamarin.Forms;

namespace EmergencyApp.Fire
{
	public partial class Resources_Fire
	{
		private sealed partial class PullAimSqueezeSweepTemplate
		{
			/// <summary>
			/// Each call builds new controls, so separate uses never share views.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var target = new StackLayout ();
				target.Children.Add (CreateStep ("PULL ", "the pin."));
				target.Children.Add (CreateStep ("AIM ", "the nozzle or hose at the base of the flame."));
				target.Children.Add (CreateStep ("SQUEEZE ", "the trigger to release the extinguishing agent."));
				target.Children.Add (CreateStep ("SWEEP ", "the agent from side to side at the base of the flame."));
				return target;
			}

			static StackLayout CreateStep (string action, string text)
			{
				var row = new StackLayout ();
				row.SetDynamicResource (VisualElement.StyleProperty, "BulletLabelStyle");

				var bullet = new Label { Text = "•" };
				bullet.SetDynamicResource (VisualElement.StyleProperty, "SectionLabelWhiteFont");
				row.Children.Add (bullet);

				var label = new Label ();
				label.SetDynamicResource (VisualElement.StyleProperty, "SectionLabelWhiteFont");
				var actionSpan = new Span {
					Text = action,
					FontAttributes = FontAttributes.Bold,
					FontSize = new OnIdiom<double> { Phone = 20, Tablet = 23 }
				};
				var textSpan = new Span { Text = text };
				// Spans join with no separator, so the action's trailing space makes "PULL the
				// pin."
				label.FormattedText = new FormattedString { Spans = { actionSpan, textSpan } };
				row.Children.Add (label);

				return row;
			}
		}
	}
}
