using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Reflection;
namespace EmergencyApp {
    public partial class App : global::Xamarin.Forms.Application {
        private sealed class PoliceCardTemplate {
            internal object[] parentValues;
            internal App root;

            /// <summary>
            /// A new tree is built on every call; cards never share views.
            /// </summary>
            internal object LoadDataTemplate() {
                var bindObj0 = new Image ();
                var bindObj1 = new Label ();
                var stack3_2 = new StackLayout ();
                var bindObj2 = new Frame ();
                var bindObj3 = new ContentView ();
                var nameScope = new Xamarin.Forms.Internals.NameScope ();
                // The name scope is attached to the outermost view so every element built below
                // shares one scope for name lookups.
                Xamarin.Forms.Internals.NameScope.SetNameScope (bindObj3, nameScope);
                bindObj3.SetValue (ContentView.MarginProperty, new Thickness (10d));
                // The border and the label text use the same colour, 0/46/80 in 0–255 terms, so
                // frame and notice match.
                bindObj2.SetValue (Frame.BorderColorProperty, new Color (0d, 46d / 255d, 80d / 255d, 1d));
                bindObj2.SetValue (Frame.CornerRadiusProperty, 0f);
                bindObj2.SetValue (View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
                bindObj2.SetValue (Frame.HasShadowProperty, false);

                {
                    var instance = new ImageResourceExtension {
                        Source="EmergencyApp.AppImages.police.png"
                    };
                    // The element array runs from the target outward (image, stack, frame, content
                    // view); the two numbers are the line and column reported in errors raised by
                    // the extension.
                    bindObj0.Source = (ImageSource) instance.ProvideValue (CreateServiceProvider (new object[] { bindObj0, stack3_2, bindObj2, bindObj3 }, Image.SourceProperty, nameScope, 358, 40));
                }
                {
                    // Throws at load if no resource with key "ImageSize" is reachable from this
                    // element or the application.
                    var instance = new StaticResourceExtension {Key="ImageSize"};
                    bindObj0.Style = (Xamarin.Forms.Style) instance.ProvideValue (CreateServiceProvider (new object[] { bindObj0, stack3_2, bindObj2, bindObj3 }, VisualElement.StyleProperty, nameScope, 358, 114));
                }
                stack3_2.Children.Add (bindObj0);
                bindObj1.SetValue (Label.TextProperty, "CALL 911 WHEN IT IS SAFE TO DO SO");
                bindObj1.SetValue (Label.TextColorProperty, new Color (0d, 46d / 255d, 80d / 255d, 1d));
                // "20" goes through FontSizeConverter rather than a plain double so named sizes
                // would also resolve; the service provider supplies the target for that
                // conversion.
                bindObj1.SetValue (Label.FontSizeProperty, ((IExtendedTypeConverter) new FontSizeConverter ()).ConvertFromInvariantString ("20", CreateServiceProvider (new object[] { bindObj1, stack3_2, bindObj2, bindObj3 }, Label.FontSizeProperty, nameScope, 359, 101)));
                bindObj1.SetValue (View.HorizontalOptionsProperty, LayoutOptions.Center);
                stack3_2.Children.Add (bindObj1);
                // Content is assigned only after both children are added, so the tree is complete
                // before the frame and outer view take it.
                bindObj2.SetValue (ContentView.ContentProperty, stack3_2);
                bindObj3.SetValue (ContentView.ContentProperty, bindObj2);
                return bindObj3;
            }

            private Xamarin.Forms.Xaml.Internals.XamlServiceProvider CreateServiceProvider(object[] elements, object targetProperty, Xamarin.Forms.Internals.INameScope nameScope, int line, int position) {
                // Values are this element's ancestor chain (innermost first, as passed in)
                // followed by parentValues, so a markup extension looking upward sees the
                // template's own elements before the outer ones.
                var values = new object[parentValues.Length + elements.Length];
                Array.Copy (elements, 0, values, 0, elements.Length);
                Array.Copy (parentValues, 0, values, elements.Length, parentValues.Length);
                var serviceProvider = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
                var valueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (values, targetProperty, nameScope);
                serviceProvider.Add (typeof(IProvideValueTarget), valueTarget);
                serviceProvider.Add (typeof(IReferenceProvider), valueTarget);
                var namespaceResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
                namespaceResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
                namespaceResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                namespaceResolver.Add ("local", "clr-namespace:EmergencyApp");
                serviceProvider.Add (typeof(IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (namespaceResolver, typeof(PoliceCardTemplate).GetTypeInfo ().Assembly));
                serviceProvider.Add (typeof(IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new XmlLineInfo (line, position)));
                return serviceProvider;
            }
        }

        private sealed partial class SpecialConsiderationTemplate {
            internal object[] parentValues;
            internal App root;

            internal object LoadDataTemplate() {
                return root.CreateSectionDataTemplate ().CreateContent ();
            }
        }
    }
}
