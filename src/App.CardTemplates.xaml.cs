/*
 * Builds the visual trees for two card templates belonging to App. The police card is put together
 * in code: an image and a centered label are stacked inside a square, shadowless frame, and that
 * frame sits inside a content view with a margin. Markup extensions and the font-size converter
 * each get a service provider that exposes the element chain, the card's name scope, the namespace
 * prefixes and a line position. The second template hands its work to
 * root.CreateSectionDataTemplate and returns that template's created content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Reflection;
namespace EmergencyApp {
    public partial class App : global::Xamarin.Forms.Application {
        private sealed class PoliceCardTemplate {
            /// <summary>
            /// Each service provider appends these values after the card's own elements, so the
            /// target chain runs from the innermost element outward. It must be set before
            /// LoadDataTemplate runs, because CreateServiceProvider reads its Length.
            /// </summary>
            internal object[] parentValues;
            internal App root;

            internal object LoadDataTemplate() {
                var policeImage = new Image ();
                var callLabel = new Label ();
                var stack = new StackLayout ();
                var frame = new Frame ();
                var card = new ContentView ();
                var nameScope = new Xamarin.Forms.Internals.NameScope ();
                // The name scope is attached to the outermost card, and every service provider
                // receives this same instance, so name lookups during value provision stay within
                // this card.
                Xamarin.Forms.Internals.NameScope.SetNameScope (card, nameScope);
                card.SetValue (ContentView.MarginProperty, new Thickness (10d));
                frame.SetValue (Frame.BorderColorProperty, new Color (0d, 46d / 255d, 80d / 255d, 1d));
                frame.SetValue (Frame.CornerRadiusProperty, 0f);
                frame.SetValue (View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
                frame.SetValue (Frame.HasShadowProperty, false);

                {
                    var instance = new ImageResourceExtension {
                        Source="EmergencyApp.AppImages.police.png"
                    };
                    // The array lists the image and then its ancestors, innermost first. The
                    // values 358 and 40 become the line info that the provider reports.
                    policeImage.Source = (ImageSource) instance.ProvideValue (CreateServiceProvider (new object[] { policeImage, stack, frame, card }, Image.SourceProperty, nameScope, 358, 40));
                }
                {
                    var instance = new StaticResourceExtension {Key="ImageSize"};
                    // The style is the resource stored under the key ImageSize, looked up with the
                    // image's element chain as context.
                    policeImage.Style = (Xamarin.Forms.Style) instance.ProvideValue (CreateServiceProvider (new object[] { policeImage, stack, frame, card }, VisualElement.StyleProperty, nameScope, 358, 114));
                }
                stack.Children.Add (policeImage);
                callLabel.SetValue (Label.TextProperty, "CALL 911 WHEN IT IS SAFE TO DO SO");
                callLabel.SetValue (Label.TextColorProperty, new Color (0d, 46d / 255d, 80d / 255d, 1d));
                // The converter turns the invariant string "20" into the font size, with the label
                // as the provider's target.
                callLabel.SetValue (Label.FontSizeProperty, ((IExtendedTypeConverter) new FontSizeConverter ()).ConvertFromInvariantString ("20", CreateServiceProvider (new object[] { callLabel, stack, frame, card }, Label.FontSizeProperty, nameScope, 359, 101)));
                callLabel.SetValue (View.HorizontalOptionsProperty, LayoutOptions.Center);
                stack.Children.Add (callLabel);
                // The content properties are wired from the inside out once the children are
                // configured, so the returned card holds the frame, which holds the stack.
                frame.SetValue (ContentView.ContentProperty, stack);
                card.SetValue (ContentView.ContentProperty, frame);
                return card;
            }

            private Xamarin.Forms.Xaml.Internals.XamlServiceProvider CreateServiceProvider(object[] elements, object targetProperty, Xamarin.Forms.Internals.INameScope nameScope, int line, int position) {
                // For example, four elements and two parent values give six slots, with the
                // elements at 0–3 and the parent values at 4–5.
                var values = new object[parentValues.Length + elements.Length];
                Array.Copy (elements, 0, values, 0, elements.Length);
                Array.Copy (parentValues, 0, values, elements.Length, parentValues.Length);
                var serviceProvider = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
                var valueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (values, targetProperty, nameScope);
                // One value target object answers both interfaces.
                serviceProvider.Add (typeof(IProvideValueTarget), valueTarget);
                serviceProvider.Add (typeof(IReferenceProvider), valueTarget);
                var namespaceResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
                namespaceResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
                namespaceResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                namespaceResolver.Add ("local", "clr-namespace:EmergencyApp");
                // Prefixed type names are resolved against the assembly that contains this class.
                serviceProvider.Add (typeof(IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (namespaceResolver, typeof(PoliceCardTemplate).GetTypeInfo ().Assembly));
                serviceProvider.Add (typeof(IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new XmlLineInfo (line, position)));
                return serviceProvider;
            }
        }

        private sealed partial class SpecialConsiderationTemplate {
            internal object[] parentValues;
            internal App root;

            internal object LoadDataTemplate() {
                // root must be set. Any change to what the section template builds shows up in
                // this card too.
                return root.CreateSectionDataTemplate ().CreateContent ();
            }
        }
    }
}
