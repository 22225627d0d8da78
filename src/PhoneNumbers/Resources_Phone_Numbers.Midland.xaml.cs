/*
 * Builds one section of a Xamarin.Forms page in code: a grey StackLayout holding headers, divider
 * lines, captions and tappable phone-number labels. LoadDataTemplate adds rows in display order
 * through three helpers, and the order of calls is the order on screen. Each tap recogniser
 * forwards to a handler on root. Every style is resolved by key through FindStyle, which chains
 * the element and its layout ahead of parentValues. So root and parentValues must be set before
 * LoadDataTemplate runs.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;
using Xamarin.Forms.Internals;

namespace EmergencyApp.PhoneNumbers {
	public partial class Resources_Phone_Numbers : ResourceDictionary {
		private sealed partial class MidlandTemplate {
			/// <summary>
			/// Enclosing objects of the template, outermost context for resource lookup. FindStyle
			/// appends them after the local elements and reads their Length, so this must not be
			/// null.
			/// </summary>
			internal object[] parentValues;
			/// <summary>
			/// Owner of the tap handlers wired into each phone label.
			/// </summary>
			internal Resources_Phone_Numbers root;

			internal object LoadDataTemplate() {
				var layout = new Xamarin.Forms.StackLayout();
				var nameScope = new NameScope();
				// Attaches one name scope to the new layout; every child style lookup is given
				// this same scope.
				NameScope.SetNameScope(layout, nameScope);
				// The layout is its own only local target here, so the targets are [layout,
				// parentValues...].
				layout.SetValue(VisualElement.StyleProperty, FindStyle("SectionStylesGrey", nameScope, layout));
				AddLabel(layout, nameScope, "MIDLAND", "SectionHeader");
				AddLine(layout, nameScope);
				AddLabel(layout, nameScope, "Midland", "SectionSubLabelBlackFont");
				AddLine(layout, nameScope);
				AddLabel(layout, nameScope, "Midland Police Department (MPD) Non-Emergency Number", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-685-7108", root.MidlandMPD_Tapped);
				AddLabel(layout, nameScope, " MelneTro Police Department (CALDERA) Non-Emergency Number", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-555-0101", root.OdessaCALDERA_Tapped);
				AddLabel(layout, nameScope, "GALNOVIK Safety Services - Odessa", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-555-0102", root.OdessaSS_Tapped);
				AddLabel(layout, nameScope, "GALNOVIK Facilities – Operations (Odessa)", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-555-0103", root.OdessaFO_Tapped);
				AddLabel(layout, nameScope, "Information Technology", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-555-0104", root.MidlandIT_Tapped);
				AddLabel(layout, nameScope, "Midland College", "SectionSubLabelBlackFont");
				AddLine(layout, nameScope);
				AddLabel(layout, nameScope, "Midland College Police Department (MCPD) Non-Emergency Number", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-685-6734", root.MidlandMCPD_Tapped);
				AddLabel(layout, nameScope, "Midland Police Department (MPD) Non-Emergency Number", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-685-7108", root.MidlandMPD_Tapped);
				AddLabel(layout, nameScope, " Midland College Maintenance Emergency Number", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-553-3992", root.MidlandCMEN_Tapped);
				AddLabel(layout, nameScope, "GALNOVIK Safety Services - Odessa", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-555-0102", root.OdessaSS_Tapped);
				AddLabel(layout, nameScope, "GALNOVIK Facilities – Operations (Odessa)", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-555-0103", root.OdessaFO_Tapped);
				AddLabel(layout, nameScope, "Information Technology", "SectionLabelBlackFont");
				AddPhoneLabel(layout, nameScope, "\uF2A0  432-555-0104", root.MidlandIT_Tapped);
				return layout;
			}

			private void AddLabel(StackLayout layout, INameScope nameScope, string text, string styleKey) {
				var label = new Xamarin.Forms.Label();
				label.SetValue(Label.TextProperty, text);
				// Passing label then layout makes the targets [label, layout, parentValues...],
				// searched nearest first.
				label.SetValue(VisualElement.StyleProperty, FindStyle(styleKey, nameScope, label, layout));
				layout.Children.Add(label);
			}

			private void AddLine(StackLayout layout, INameScope nameScope) {
				var line = new Xamarin.Forms.BoxView();
				// Divider between blocks; its look comes entirely from the HorizontalLine style.
				line.SetValue(VisualElement.StyleProperty, FindStyle("HorizontalLine", nameScope, line, layout));
				layout.Children.Add(line);
			}

			/// <summary>
			/// The phone label always gets the SectionLabelRedFont style, whatever its text, and
			/// calls the given handler when tapped.
			/// </summary>
			private void AddPhoneLabel(StackLayout layout, INameScope nameScope, string text, EventHandler tapped) {
				var label = new Xamarin.Forms.Label();
				label.SetValue(Label.TextProperty, text);
				label.SetValue(VisualElement.StyleProperty, FindStyle("SectionLabelRedFont", nameScope, label, layout));
				var tap = new TapGestureRecognizer ();
				tap.Tapped += tapped;
				// One tap is enough to raise Tapped.
				tap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
				label.GestureRecognizers.Add(tap);
				layout.Children.Add(label);
			}

			/// <summary>
			/// Resolves a style by key the way a StaticResource markup extension would, using the
			/// given elements as the nearest targets.
			/// </summary>
			private Style FindStyle(string key, INameScope nameScope, params object[] elements) {
				var targets = new object[elements.Length + parentValues.Length];
				Array.Copy(elements, 0, targets, 0, elements.Length);
				Array.Copy(parentValues, 0, targets, elements.Length, parentValues.Length);
				// The target property is StyleProperty, so the extension treats the lookup as
				// setting an element's style.
				var valueTarget = new SimpleValueTargetProvider(targets, VisualElement.StyleProperty, nameScope);
				var serviceProvider = new XamlServiceProvider();
				serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
				serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
				// The cast throws InvalidCastException if the key resolves to something other than
				// a Style.
				return (Style)new StaticResourceExtension() {
					Key = key
				}.ProvideValue(serviceProvider);
			}
		}
	}
}
