/*
 * Builds, on each call, a fresh vertical stack holding a header, a divider and four pairs of a
 * black caption label and a red number label, where each number label's tap goes to a handler on
 * the owning resource dictionary. LoadDataTemplate creates every view up front, gives the stack
 * its own name scope, then styles and appends the children in display order. Each style is fetched
 * by key through ProvideStyle, which searches the element, the stack and then the stored
 * parentValues. Both parentValues and root must be set before LoadDataTemplate runs.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace EmergencyApp.PhoneNumbers {
    public partial class Resources_Phone_Numbers : ResourceDictionary {
        private sealed partial class OdessaTemplate {
            /// <summary>
            /// Outer objects that are appended after the local targets in every style lookup chain;
            /// if this is null, ProvideStyle throws when it reads Length.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Owner of the four tap handlers; the handler delegates are bound to this instance, so
            /// it must be non-null when the template loads.
            /// </summary>
            internal Resources_Phone_Numbers root;

            /// <summary>
            /// Returns the stack typed as object; every call builds a new tree, so no view is
            /// shared between template instances.
            /// </summary>
            internal object LoadDataTemplate() {
                Label label = new Label();
                BoxView boxView = new BoxView();
                Label label2 = new Label();
                TapGestureRecognizer calderaTap = new TapGestureRecognizer();
                Label label3 = new Label();
                Label label4 = new Label();
                TapGestureRecognizer opdTap = new TapGestureRecognizer();
                Label label5 = new Label();
                Label label6 = new Label();
                TapGestureRecognizer safetyServicesTap = new TapGestureRecognizer();
                Label label7 = new Label();
                Label label8 = new Label();
                TapGestureRecognizer facilitiesTap = new TapGestureRecognizer();
                Label label9 = new Label();
                StackLayout stackLayout = new StackLayout();
                NameScope namescope = new NameScope();
                // The scope is registered on the stack, and the same scope object is passed to
                // every ProvideStyle call below.
                NameScope.SetNameScope(stackLayout, namescope);
                // The stack is styled before any child is added, and its lookup chain is just the
                // stack followed by parentValues.
                stackLayout.Style = ProvideStyle("SectionStylesGrey", namescope, 330, 22, stackLayout);
                label.SetValue(Label.TextProperty, "ODESSA");
                label.Style = ProvideStyle("SectionHeader", namescope, 331, 34, label, stackLayout);
                stackLayout.Children.Add(label);
                boxView.Style = ProvideStyle("HorizontalLine", namescope, 332, 22, boxView, stackLayout);
                stackLayout.Children.Add(boxView);
                label2.SetValue(Label.TextProperty, "Northfield Campus Security (NCS) Non-Emergency Number");
                label2.Style = ProvideStyle("SectionLabelBlackFont", namescope, 333, 84, label2, stackLayout);
                stackLayout.Children.Add(label2);
                // Each number label puts an escaped glyph and two spaces before the digits, and
                // only these labels get a tap recognizer.
                label3.SetValue(Label.TextProperty, "\uf2a0  432-555-0101");
                label3.Style = ProvideStyle("SectionLabelRedFont", namescope, 334, 50, label3, stackLayout);
                calderaTap.Tapped += new EventHandler(root.OdessaCALDERA_Tapped);
                // A single tap is enough to raise Tapped.
                calderaTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label3.GestureRecognizers.Add(calderaTap);
                stackLayout.Children.Add(label3);
                label4.SetValue(Label.TextProperty, " Odessa Police Department (OPD) Non-Emergency Number");
                label4.Style = ProvideStyle("SectionLabelBlackFont", namescope, 339, 80, label4, stackLayout);
                stackLayout.Children.Add(label4);
                label5.SetValue(Label.TextProperty, "\uf2a0  432-335-4961");
                label5.Style = ProvideStyle("SectionLabelRedFont", namescope, 340, 50, label5, stackLayout);
                opdTap.Tapped += new EventHandler(root.OdessaOPD_Tapped);
                opdTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label5.GestureRecognizers.Add(opdTap);
                stackLayout.Children.Add(label5);
                label6.SetValue(Label.TextProperty, "Northfield Medical Safety Services - Odessa");
                label6.Style = ProvideStyle("SectionLabelBlackFont", namescope, 345, 59, label6, stackLayout);
                stackLayout.Children.Add(label6);
                label7.SetValue(Label.TextProperty, "\uf2a0  432-555-0102");
                label7.Style = ProvideStyle("SectionLabelRedFont", namescope, 346, 50, label7, stackLayout);
                safetyServicesTap.Tapped += new EventHandler(root.OdessaSS_Tapped);
                safetyServicesTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label7.GestureRecognizers.Add(safetyServicesTap);
                stackLayout.Children.Add(label7);
                label8.SetValue(Label.TextProperty, "Northfield Medical Facilities – Operations (Odessa)");
                label8.Style = ProvideStyle("SectionLabelBlackFont", namescope, 351, 67, label8, stackLayout);
                stackLayout.Children.Add(label8);
                label9.SetValue(Label.TextProperty, "\uf2a0  432-555-0103");
                label9.Style = ProvideStyle("SectionLabelRedFont", namescope, 352, 50, label9, stackLayout);
                facilitiesTap.Tapped += new EventHandler(root.OdessaFO_Tapped);
                facilitiesTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                label9.GestureRecognizers.Add(facilitiesTap);
                stackLayout.Children.Add(label9);
                return stackLayout;
            }

            /// <summary>
            /// Resolves a Style by key by running a static resource lookup against a hand-built
            /// service provider. Targets come first in the values array and parentValues follow, so
            /// for label3 with two targets and three parent values the array is [label3,
            /// stackLayout, p0, p1, p2]. The line and column only reach the line-info provider,
            /// which places error messages.
            /// </summary>
            private Style ProvideStyle(string key, NameScope namescope, int line, int column, params object[] targets) {
                StaticResourceExtension extension = new StaticResourceExtension();
                extension.Key = key;
                object[] values = new object[parentValues.Length + targets.Length];
                System.Array.Copy(targets, 0, values, 0, targets.Length);
                System.Array.Copy(parentValues, 0, values, targets.Length, parentValues.Length);
                XamlServiceProvider serviceProvider = new XamlServiceProvider();
                SimpleValueTargetProvider valueTargetProvider = new SimpleValueTargetProvider(values, VisualElement.StyleProperty, namescope);
                // One provider answers both target and reference queries, which exposes the lookup
                // chain and the name scope.
                serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
                serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
                XmlNamespaceResolver namespaceResolver = new XmlNamespaceResolver();
                // The default and x prefixes are mapped so the type resolver can resolve names
                // against this class's assembly.
                namespaceResolver.Add("", "http://xamarin.com/schemas/2014/forms");
                namespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                serviceProvider.Add(typeof(IXamlTypeResolver), new XamlTypeResolver(namespaceResolver, typeof(OdessaTemplate).GetTypeInfo().Assembly));
                serviceProvider.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(line, column)));
                // If the key resolves to something other than a Style, this cast throws
                // InvalidCastException.
                return (Style)extension.ProvideValue(serviceProvider);
            }
        }
    }
}
