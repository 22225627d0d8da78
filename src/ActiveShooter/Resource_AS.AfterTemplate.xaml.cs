/*
 * Builds a guidance section in code: a StackLayout holding a header, a bold subheading and four
 * bullet rows. Every Style comes from ProvideResource, which joins the given elements with
 * parentValues into one parent chain and asks a StaticResourceExtension for the keyed resource.
 * parentValues must be assigned before LoadDataTemplate runs, because every lookup reads its
 * length.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace EmergencyApp.ActiveShooter {
	public partial class Resource_AS : ResourceDictionary {
		private sealed partial class AfterTemplateLoader {
			/// <summary>
			/// Ancestors placed after the caller's own elements in every lookup chain.
			/// </summary>
			internal object[] parentValues;
			internal Resource_AS root;

			internal object LoadDataTemplate() {
				var section = new StackLayout();
				var nameScope = new NameScope();
				// Attaching the scope to the section gives every lookup below one shared scope.
				NameScope.SetNameScope(section, nameScope);
				section.Style = (Style)ProvideResource("SectionStylesGrey", VisualElement.StyleProperty, nameScope, section);
				section.BackgroundColor = Color.FromRgb(212, 237, 218);

				var header = new Label { Text = "AFTER" };
				header.Style = (Style)ProvideResource("AfterTemplateFonts", VisualElement.StyleProperty, nameScope, header, section);
				// Margin and FontSize are set after the style, so these local values take
				// precedence over anything the style sets.
				header.Margin = new Thickness(0, 0, 0, 10);
				header.FontSize = 20;
				section.Children.Add(header);

				var sectionHeader = new Label { Text = "Be Safe" };
				sectionHeader.Style = (Style)ProvideResource("AfterTemplateFonts", VisualElement.StyleProperty, nameScope, sectionHeader, section);
				sectionHeader.FontSize = 20;
				sectionHeader.FontAttributes = FontAttributes.Bold;
				section.Children.Add(sectionHeader);

				section.Children.Add(CreateBullet("Help law enforcement.", section, nameScope));
				section.Children.Add(CreateBullet("Seek out medical help.", section, nameScope));
				section.Children.Add(CreateBullet("Help others survive.", section, nameScope));
				section.Children.Add(CreateBullet("Seek help to cope with psychological trauma.", section, nameScope));
				return section;
			}

			/// <summary>
			/// Builds one bullet row. The mark and paragraph pass bullet and then section as
			/// parents, so their lookups reach the row before the section.
			/// </summary>
			StackLayout CreateBullet(string text, StackLayout section, INameScope nameScope) {
				var bullet = new StackLayout();
				bullet.Style = (Style)ProvideResource("BulletLabelStyle", VisualElement.StyleProperty, nameScope, bullet, section);

				var mark = new Label { Text = "•" };
				mark.Style = (Style)ProvideResource("AfterTemplateFonts", VisualElement.StyleProperty, nameScope, mark, bullet, section);
				bullet.Children.Add(mark);

				var paragraph = new Label { Text = text };
				paragraph.Style = (Style)ProvideResource("AfterTemplateFonts", VisualElement.StyleProperty, nameScope, paragraph, bullet, section);
				bullet.Children.Add(paragraph);
				return bullet;
			}

			/// <summary>
			/// Returns the resource as an object. Callers cast it to Style, so a different resource
			/// type under the key would throw InvalidCastException.
			/// </summary>
			object ProvideResource(string key, BindableProperty property, INameScope nameScope, params object[] elements) {
				// Parent chain order matters: innermost element first, then the caller's own
				// parents, since lookup walks this array front to back. For a bullet mark that is
				// mark, bullet, section, then parentValues.
				var parents = new object[elements.Length + parentValues.Length];
				// With three elements and two parentValues, the array has five slots: elements
				// fill 0–2 and parentValues fill 3–4.
				Array.Copy(elements, 0, parents, 0, elements.Length);
				Array.Copy(parentValues, 0, parents, elements.Length, parentValues.Length);
				var serviceProvider = new XamlServiceProvider();
				var target = new SimpleValueTargetProvider(parents, property, nameScope);
				// The same target object is registered under both service types, so the extension
				// gets the parent chain and name scope from one source.
				serviceProvider.Add(typeof(IProvideValueTarget), target);
				serviceProvider.Add(typeof(IReferenceProvider), target);
				return new StaticResourceExtension { Key = key }.ProvideValue(serviceProvider);
			}
		}
	}
}
