/*
 * Builds a new view tree for a lockdown guidance panel on each call to LoadDataTemplate. The tree
 * is an outer StackLayout holding a divider BoxView, a header label, two intro labels and six
 * bullet rows; each row is a StackLayout with a bullet label and a text label. Every Style is
 * fetched by key through a StaticResourceExtension. Its service provider names the target
 * property, a shared name scope and a chain of objects running from the element through its
 * ancestors in this tree, then through parentValues. All views exist before any lookup, and
 * parentValues must be set before the call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter {
	public partial class Resource_AS : global::Xamarin.Forms.ResourceDictionary {
		private sealed partial class LockdownTemplateLoader {
			/// <summary>
			/// Objects above this template, nearest first, appended after the local ancestors in
			/// every target chain below, so a key missing from the template's own elements can
			/// still be found in them. It must be non-null when LoadDataTemplate runs, because
			/// Enumerable.Concat throws ArgumentNullException for a null second sequence. An empty
			/// array is accepted and simply shortens every chain.
			/// </summary>
			internal object[] parentValues;
			internal Resource_AS root;

			/// <summary>
			/// Returns the outer StackLayout typed as object. Nothing is cached, so two calls give
			/// two independent trees; the Style objects returned by the lookups can be shared by
			/// both. The method runs straight through, so a failing lookup stops it part way and
			/// the partly built views, held only in locals, are dropped with the exception.
			/// </summary>
			internal object LoadDataTemplate() {
				// Every element and extension is created here, before any property is set. The
				// target chains below refer to containers by variable, not through Parent, so
				// StackLayout_12 can appear in the chain for its bullet label before that label
				// has been added to it.
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_1 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_2 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_BoxView_0 = new global::Xamarin.Forms.BoxView();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_3 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_4 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_5 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_6 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_7 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_8 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_9 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_10 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_11 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_StackLayout_12 = new global::Xamarin.Forms.StackLayout();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_13 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_20 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_21 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_22 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_23 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_StackLayout_24 = new global::Xamarin.Forms.StackLayout();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_25 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_32 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_33 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_34 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_35 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_StackLayout_36 = new global::Xamarin.Forms.StackLayout();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_37 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_38 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_39 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_40 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_41 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_42 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_43 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_StackLayout_44 = new global::Xamarin.Forms.StackLayout();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_45 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_52 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_53 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_54 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_55 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_StackLayout_56 = new global::Xamarin.Forms.StackLayout();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_57 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_60 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_61 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_Xaml_StaticResourceExtension_62 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
				var __global__Xamarin_Forms_Label_63 = new global::Xamarin.Forms.Label();
				var __global__Xamarin_Forms_StackLayout_64 = new global::Xamarin.Forms.StackLayout();
				var __global__Xamarin_Forms_StackLayout_65 = new global::Xamarin.Forms.StackLayout();
				// One NameScope is shared by all twenty-three service providers and attached to
				// the outer layout, so every lookup in this tree resolves names against a scope
				// rooted at that layout.
				var __nameScope = new global::Xamarin.Forms.Internals.NameScope();
				global::Xamarin.Forms.Internals.NameScope.SetNameScope(__global__Xamarin_Forms_StackLayout_65, __nameScope);
				// The outer layout is styled before any child is added. SectionStylesGrey must be
				// found along a chain that holds only the layout itself and parentValues, since
				// the layout has no resources of its own set here.
				__global__Xamarin_Forms_Xaml_StaticResourceExtension_1.Key = "SectionStylesGrey";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_1 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_1;
				// Each lookup builds its own provider with four services: the value target, the
				// same object again as the reference provider, a type resolver for prefixed type
				// names, and a source location used when an error is reported. The blocks below
				// differ only in the target chain, the key and that location.
				var __service_1 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The chain is read nearest first: the outer layout itself, then each
							// entry of parentValues in order. With a parentValues of length two,
							// the array passed here has three items, and the lookup walks it
							// outward from index zero.
							var __service_1_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_1.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_1_service_provideValueTarget);
							// Registering the same provider for IReferenceProvider makes
							// references by name go through the same chain and shared name scope
							// as the value target.
							__service_1.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_1_service_provideValueTarget);
							// The prefix map lets type names in markup resolve: the empty prefix
							// maps to the Forms schema, x to the XAML language schema, and local
							// to the EmergencyApp namespace. Types under local are looked up in
							// the assembly that contains LockdownTemplateLoader.
							var __service_1_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_1_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_1_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_1_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_1.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_1_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						// Gives a failed lookup a source location to report. These values feed
						// only diagnostics and change nothing in the built tree.
						__service_1.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(219, 22)));
						// The cast assumes the key names a Style. A resource of any other type
						// stored under SectionStylesGrey throws InvalidCastException here, during
						// the build, rather than later at layout time.
						__global__Xamarin_Forms_StackLayout_65.Style = (Style)(__parameter_1).ProvideValue(__service_1);
						// The divider's chain is the BoxView, the outer layout, then parentValues.
						// A HorizontalLine key placed in the outer layout's own resources would
						// therefore be found before one in parentValues.
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_2.Key = "HorizontalLine";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_2 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_2;
				var __service_2 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The BoxView is at index zero even though it is not yet a child of
							// the outer layout. Position in the array, not the Parent property,
							// marks which object is the target and which are its ancestors.
							var __service_2_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_BoxView_0, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_2.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_2_service_provideValueTarget);
							__service_2.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_2_service_provideValueTarget);
							var __service_2_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_2_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_2_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_2_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_2.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_2_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_2.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(220, 22)));
						__global__Xamarin_Forms_BoxView_0.Style = (Style)(__parameter_2).ProvideValue(__service_2);
					// The divider is the first child added, so it sits at the top of the panel; a
					// StackLayout lays children out in the order they are added.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_BoxView_0);
				// Text is set as a local value before the style arrives. Local values outrank
				// style setters in Forms, so the header keeps this text even if SectionHeader sets
				// Text. The escaped character at its start is passed through unchanged.
				__global__Xamarin_Forms_Label_4.SetValue(Xamarin.Forms.Label.TextProperty, "\uF023 LOCKDOWN");
				// SectionHeader is used by this label alone; no other element in the tree looks it
				// up.
				__global__Xamarin_Forms_Xaml_StaticResourceExtension_3.Key = "SectionHeader";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_3 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_3;
				var __service_3 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Like every direct child of the outer layout, the header's chain has
							// two local entries: the label and the outer layout.
							var __service_3_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_4, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_3.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_3_service_provideValueTarget);
							__service_3.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_3_service_provideValueTarget);
							var __service_3_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_3_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_3_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_3_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_3.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_3_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_3.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(221, 45)));
						__global__Xamarin_Forms_Label_4.Style = (Style)(__parameter_3).ProvideValue(__service_3);
					// The header becomes the second child, right after the divider.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_Label_4);
				// First intro label, for the inside group. Its key, SectionLabelBlackFont, is also
				// used for every bullet and row text, and each use makes its own separate lookup.
				__global__Xamarin_Forms_Label_6.SetValue(Xamarin.Forms.Label.TextProperty, "When inside a building during lockdown:");
				__global__Xamarin_Forms_Xaml_StaticResourceExtension_5.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_4 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_5;
				var __service_4 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The intro label's array is the label, the outer layout, then
							// parentValues. With an empty parentValues it holds just those two
							// objects.
							var __service_4_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_6, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_4.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_4_service_provideValueTarget);
							__service_4.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_4_service_provideValueTarget);
							var __service_4_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_4_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_4_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_4_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_4.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_4_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_4.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(222, 67)));
						__global__Xamarin_Forms_Label_6.Style = (Style)(__parameter_4).ProvideValue(__service_4);
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_Label_6);
					// First bullet row. The row container gets BulletLabelStyle while it still has
					// no children, and the same key is looked up again for each of the six rows.
					__global__Xamarin_Forms_Xaml_StaticResourceExtension_7.Key = "BulletLabelStyle";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_5 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_7;
				var __service_5 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The row's chain is the row and the outer layout. The row is not
							// added to the outer layout yet; that happens only after both of its
							// labels are in place.
							var __service_5_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_StackLayout_12, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_5.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_5_service_provideValueTarget);
							__service_5.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_5_service_provideValueTarget);
							var __service_5_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_5_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_5_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_5_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_5.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_5_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_5.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(223, 26)));
						// A row's style is resolved once, for the container only. The labels
						// inside it make their own lookups with a different key.
						__global__Xamarin_Forms_StackLayout_12.Style = (Style)(__parameter_5).ProvideValue(__service_5);
					// Bullet character for the first row. Every row repeats the same single
					// character in a label of its own.
					__global__Xamarin_Forms_Label_9.SetValue(Xamarin.Forms.Label.TextProperty, "•");
						// This key is resolved again by a new extension for each label. If it were
						// missing from every resource along the chain, the first label to look it
						// up would stop the whole build.
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_8.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_6 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_8;
				var __service_6 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Labels inside a row get a three-entry local chain: label, row, outer
							// layout. With a parentValues of length two the array has five items,
							// and the label itself is checked first.
							var __service_6_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_9, __global__Xamarin_Forms_StackLayout_12, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_6.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_6_service_provideValueTarget);
							__service_6.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_6_service_provideValueTarget);
							var __service_6_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_6_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_6_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_6_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_6.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_6_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_6.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(224, 33)));
						// Each lookup builds its array and provider afresh, so nothing from the
						// row's own lookup carries over to this one.
						__global__Xamarin_Forms_Label_9.Style = (Style)(__parameter_6).ProvideValue(__service_6);
					__global__Xamarin_Forms_StackLayout_12.Children.Add(__global__Xamarin_Forms_Label_9);
					// Text of the first row. It is added after the bullet, so within the row the
					// bullet always precedes the text, whatever the row's orientation.
					__global__Xamarin_Forms_Label_11.SetValue(Xamarin.Forms.Label.TextProperty, "Find a safe place to hide or shelter-in-place.");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_10.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_7 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_10;
				var __service_7 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Same three containers as the bullet's chain, but with the text label
							// at index zero in place of the bullet.
							var __service_7_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_11, __global__Xamarin_Forms_StackLayout_12, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_7.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_7_service_provideValueTarget);
							__service_7.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_7_service_provideValueTarget);
							var __service_7_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_7_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_7_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_7_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_7.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_7_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_7.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(225, 78)));
						__global__Xamarin_Forms_Label_11.Style = (Style)(__parameter_7).ProvideValue(__service_7);
						// The row is complete only here, once its second label is added.
						__global__Xamarin_Forms_StackLayout_12.Children.Add(__global__Xamarin_Forms_Label_11);
					// Rows are attached only after they are filled, so the outer layout gains a
					// whole row in one Children.Add call. This row is the fourth child, after the
					// divider, the header and the intro label.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_StackLayout_12);
					// Second row, built in the same order as the first: style on the container,
					// bullet label, text label, then attach.
					__global__Xamarin_Forms_Xaml_StaticResourceExtension_13.Key = "BulletLabelStyle";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_8 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_13;
				var __service_8 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Chain for the second row's container: StackLayout_24, the outer
							// layout, then parentValues.
							var __service_8_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_StackLayout_24, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_8.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_8_service_provideValueTarget);
							__service_8.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_8_service_provideValueTarget);
							var __service_8_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_8_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_8_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_8_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_8.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_8_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_8.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(227, 26)));
						__global__Xamarin_Forms_StackLayout_24.Style = (Style)(__parameter_8).ProvideValue(__service_8);
					__global__Xamarin_Forms_Label_21.SetValue(Xamarin.Forms.Label.TextProperty, "•");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_20.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_9 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_20;
				var __service_9 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Chain: Label_21, StackLayout_24, StackLayout_65, then parentValues.
							// Only the middle entry differs from the first row's bullet chain.
							var __service_9_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_21, __global__Xamarin_Forms_StackLayout_24, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_9.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_9_service_provideValueTarget);
							__service_9.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_9_service_provideValueTarget);
							var __service_9_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_9_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_9_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_9_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_9.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_9_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_9.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(228, 33)));
						__global__Xamarin_Forms_Label_21.Style = (Style)(__parameter_9).ProvideValue(__service_9);
					__global__Xamarin_Forms_StackLayout_24.Children.Add(__global__Xamarin_Forms_Label_21);
					// Text for the second row. How this long line wraps depends on width and line
					// settings from the style and the row, none of which are set here.
					__global__Xamarin_Forms_Label_23.SetValue(Xamarin.Forms.Label.TextProperty, "Lock and/or barricade doors, turn off lights and computers, silence mobile devices, and remain quiet.");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_22.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_10 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_22;
				var __service_10 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The text label's chain names the row it is about to join, so the row
							// must already exist as a variable, though not yet hold this label.
							var __service_10_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_23, __global__Xamarin_Forms_StackLayout_24, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_10.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_10_service_provideValueTarget);
							__service_10.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_10_service_provideValueTarget);
							var __service_10_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_10_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_10_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_10_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_10.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_10_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_10.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(229, 133)));
						__global__Xamarin_Forms_Label_23.Style = (Style)(__parameter_10).ProvideValue(__service_10);
						__global__Xamarin_Forms_StackLayout_24.Children.Add(__global__Xamarin_Forms_Label_23);
					// The second row becomes the fifth child.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_StackLayout_24);
					// Third row, the last one under the inside heading.
					__global__Xamarin_Forms_Xaml_StaticResourceExtension_25.Key = "BulletLabelStyle";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_11 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_25;
				var __service_11 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Chain for the third row's container: StackLayout_36 and the outer
							// layout ahead of parentValues.
							var __service_11_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_StackLayout_36, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_11.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_11_service_provideValueTarget);
							__service_11.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_11_service_provideValueTarget);
							var __service_11_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_11_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_11_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_11_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_11.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_11_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_11.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(231, 26)));
						__global__Xamarin_Forms_StackLayout_36.Style = (Style)(__parameter_11).ProvideValue(__service_11);
					__global__Xamarin_Forms_Label_33.SetValue(Xamarin.Forms.Label.TextProperty, "•");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_32.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_12 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_32;
				var __service_12 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Bullet of the third row, with StackLayout_36 as its nearest
							// container in the chain.
							var __service_12_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_33, __global__Xamarin_Forms_StackLayout_36, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_12.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_12_service_provideValueTarget);
							__service_12.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_12_service_provideValueTarget);
							var __service_12_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_12_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_12_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_12_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_12.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_12_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_12.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(232, 33)));
						__global__Xamarin_Forms_Label_33.Style = (Style)(__parameter_12).ProvideValue(__service_12);
					__global__Xamarin_Forms_StackLayout_36.Children.Add(__global__Xamarin_Forms_Label_33);
					__global__Xamarin_Forms_Label_35.SetValue(Xamarin.Forms.Label.TextProperty, "Take cover and get out of the line-of-sight.");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_34.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_13 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_34;
				var __service_13 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The text label's chain again holds the label, its row and the outer
							// layout, in that order.
							var __service_13_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_35, __global__Xamarin_Forms_StackLayout_36, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_13.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_13_service_provideValueTarget);
							__service_13.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_13_service_provideValueTarget);
							var __service_13_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_13_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_13_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_13_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_13.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_13_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_13.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(233, 76)));
						__global__Xamarin_Forms_Label_35.Style = (Style)(__parameter_13).ProvideValue(__service_13);
						// Only this label gets a local FontFamily of Monospace. As a local value
						// it overrides any FontFamily from SectionLabelBlackFont, so this row's
						// text can look different from every other row. Setting it before the
						// Style would give the same result, because precedence, not the order of
						// the calls, decides.
						__global__Xamarin_Forms_Label_35.SetValue(Xamarin.Forms.Label.FontFamilyProperty, "Monospace");
						__global__Xamarin_Forms_StackLayout_36.Children.Add(__global__Xamarin_Forms_Label_35);
					// The third row becomes the sixth child and closes the inside group.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_StackLayout_36);
				// Heading for the outside group. It is a direct child of the outer layout, so,
				// like the first intro label, its chain has two local entries.
				__global__Xamarin_Forms_Label_38.SetValue(Xamarin.Forms.Label.TextProperty, "When outside a building during lockdown:");
				// Thickness takes left, top, right and bottom, so this adds 15 units of space
				// above the heading only, separating the outside group from the inside rows. As a
				// local value, it is not replaced by any Margin setter in SectionLabelBlackFont.
				__global__Xamarin_Forms_Label_38.SetValue(Xamarin.Forms.View.MarginProperty, new Thickness(0, 15, 0, 0));
				__global__Xamarin_Forms_Xaml_StaticResourceExtension_37.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_14 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_37;
				var __service_14 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Text and margin are already set before this lookup. That does not
							// matter for the outcome, because the style's values rank below both
							// local values.
							var __service_14_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_38, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_14.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_14_service_provideValueTarget);
							__service_14.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_14_service_provideValueTarget);
							var __service_14_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_14_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_14_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_14_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_14.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_14_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_14.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(235, 86)));
						__global__Xamarin_Forms_Label_38.Style = (Style)(__parameter_14).ProvideValue(__service_14);
					// The outside heading becomes the seventh child.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_Label_38);
					// Fourth row, the first of the outside group, built like the inside rows.
					__global__Xamarin_Forms_Xaml_StaticResourceExtension_39.Key = "BulletLabelStyle";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_15 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_39;
				var __service_15 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Chain for the fourth row's container: StackLayout_44, the outer
							// layout, then parentValues.
							var __service_15_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_StackLayout_44, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_15.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_15_service_provideValueTarget);
							__service_15.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_15_service_provideValueTarget);
							var __service_15_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_15_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_15_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_15_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_15.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_15_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_15.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(236, 26)));
						__global__Xamarin_Forms_StackLayout_44.Style = (Style)(__parameter_15).ProvideValue(__service_15);
					__global__Xamarin_Forms_Label_41.SetValue(Xamarin.Forms.Label.TextProperty, "•");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_40.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_16 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_40;
				var __service_16 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The bullet's chain puts StackLayout_44 between the label and the
							// outer layout.
							var __service_16_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_41, __global__Xamarin_Forms_StackLayout_44, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_16.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_16_service_provideValueTarget);
							__service_16.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_16_service_provideValueTarget);
							var __service_16_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_16_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_16_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_16_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_16.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_16_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_16.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(237, 33)));
						__global__Xamarin_Forms_Label_41.Style = (Style)(__parameter_16).ProvideValue(__service_16);
					__global__Xamarin_Forms_StackLayout_44.Children.Add(__global__Xamarin_Forms_Label_41);
					__global__Xamarin_Forms_Label_43.SetValue(Xamarin.Forms.Label.TextProperty, "Do not attempt to enter the building.");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_42.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_17 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_42;
				var __service_17 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The text label's chain, with the same row and outer layout behind
							// it.
							var __service_17_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_43, __global__Xamarin_Forms_StackLayout_44, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_17.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_17_service_provideValueTarget);
							__service_17.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_17_service_provideValueTarget);
							var __service_17_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_17_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_17_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_17_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_17.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_17_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_17.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(238, 69)));
						__global__Xamarin_Forms_Label_43.Style = (Style)(__parameter_17).ProvideValue(__service_17);
						__global__Xamarin_Forms_StackLayout_44.Children.Add(__global__Xamarin_Forms_Label_43);
					// The fourth row becomes the eighth child.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_StackLayout_44);
					// Fifth row, again styled with BulletLabelStyle by a fresh lookup.
					__global__Xamarin_Forms_Xaml_StaticResourceExtension_45.Key = "BulletLabelStyle";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_18 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_45;
				var __service_18 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Chain for the fifth row's container: StackLayout_56 and the outer
							// layout, then parentValues.
							var __service_18_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_StackLayout_56, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_18.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_18_service_provideValueTarget);
							__service_18.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_18_service_provideValueTarget);
							var __service_18_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_18_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_18_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_18_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_18.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_18_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_18.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(240, 26)));
						__global__Xamarin_Forms_StackLayout_56.Style = (Style)(__parameter_18).ProvideValue(__service_18);
					__global__Xamarin_Forms_Label_53.SetValue(Xamarin.Forms.Label.TextProperty, "•");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_52.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_19 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_52;
				var __service_19 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Bullet of the fifth row; the chain runs label, StackLayout_56, outer
							// layout.
							var __service_19_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_53, __global__Xamarin_Forms_StackLayout_56, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_19.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_19_service_provideValueTarget);
							__service_19.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_19_service_provideValueTarget);
							var __service_19_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_19_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_19_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_19_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_19.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_19_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_19.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(241, 33)));
						__global__Xamarin_Forms_Label_53.Style = (Style)(__parameter_19).ProvideValue(__service_19);
					__global__Xamarin_Forms_StackLayout_56.Children.Add(__global__Xamarin_Forms_Label_53);
					__global__Xamarin_Forms_Label_55.SetValue(Xamarin.Forms.Label.TextProperty, "Get as far away from the area as possible and seek shelter.");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_54.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_20 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_54;
				var __service_20 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The text label's chain mirrors the bullet's, with the text label
							// first.
							var __service_20_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_55, __global__Xamarin_Forms_StackLayout_56, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_20.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_20_service_provideValueTarget);
							__service_20.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_20_service_provideValueTarget);
							var __service_20_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_20_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_20_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_20_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_20.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_20_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_20.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(242, 91)));
						__global__Xamarin_Forms_Label_55.Style = (Style)(__parameter_20).ProvideValue(__service_20);
						__global__Xamarin_Forms_StackLayout_56.Children.Add(__global__Xamarin_Forms_Label_55);
					// The fifth row becomes the ninth child.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_StackLayout_56);
					// Sixth and final row.
					__global__Xamarin_Forms_Xaml_StaticResourceExtension_57.Key = "BulletLabelStyle";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_21 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_57;
				var __service_21 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Chain for the last row's container: StackLayout_64, the outer
							// layout, then parentValues.
							var __service_21_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_StackLayout_64, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_21.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_21_service_provideValueTarget);
							__service_21.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_21_service_provideValueTarget);
							var __service_21_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_21_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_21_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_21_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_21.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_21_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_21.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(244, 26)));
						__global__Xamarin_Forms_StackLayout_64.Style = (Style)(__parameter_21).ProvideValue(__service_21);
					__global__Xamarin_Forms_Label_61.SetValue(Xamarin.Forms.Label.TextProperty, "•");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_60.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_22 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_60;
				var __service_22 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// Bullet of the last row, looked up with StackLayout_64 as its nearest
							// container.
							var __service_22_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_61, __global__Xamarin_Forms_StackLayout_64, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_22.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_22_service_provideValueTarget);
							__service_22.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_22_service_provideValueTarget);
							var __service_22_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_22_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_22_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_22_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_22.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_22_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_22.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(245, 33)));
						__global__Xamarin_Forms_Label_61.Style = (Style)(__parameter_22).ProvideValue(__service_22);
					__global__Xamarin_Forms_StackLayout_64.Children.Add(__global__Xamarin_Forms_Label_61);
					// Longest text in the panel. How it wraps depends on settings from
					// SectionLabelBlackFont and on the width the row gives this label.
					__global__Xamarin_Forms_Label_63.SetValue(Xamarin.Forms.Label.TextProperty, "Do not call individuals who may be inside the building as this may put them in risk of being found by the active shooter.");
						__global__Xamarin_Forms_Xaml_StaticResourceExtension_62.Key = "SectionLabelBlackFont";
				Xamarin.Forms.Xaml.StaticResourceExtension __parameter_23 = __global__Xamarin_Forms_Xaml_StaticResourceExtension_62;
				var __service_23 = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider ();
							// The last label lookup in the method. Once it succeeds, every element
							// in the tree has its Style set.
							var __service_23_service_provideValueTarget = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider (new object[] { __global__Xamarin_Forms_Label_63, __global__Xamarin_Forms_StackLayout_64, __global__Xamarin_Forms_StackLayout_65 }.Concat (parentValues).ToArray (), Xamarin.Forms.VisualElement.StyleProperty, __nameScope);
								__service_23.Add (typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __service_23_service_provideValueTarget);
							__service_23.Add (typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __service_23_service_provideValueTarget);
							var __service_23_service_XamlTypeResolver = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver ();
							__service_23_service_XamlTypeResolver.Add ("", "http://xamarin.com/schemas/2014/forms");
							__service_23_service_XamlTypeResolver.Add ("x", "http://schemas.microsoft.com/winfx/2009/xaml");
							__service_23_service_XamlTypeResolver.Add ("local", "clr-namespace:EmergencyApp");
							__service_23.Add (typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver (__service_23_service_XamlTypeResolver, typeof(LockdownTemplateLoader).GetTypeInfo().Assembly));
						__service_23.Add (typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider (new Xamarin.Forms.Xaml.XmlLineInfo(246, 153)));
						__global__Xamarin_Forms_Label_63.Style = (Style)(__parameter_23).ProvideValue(__service_23);
						__global__Xamarin_Forms_StackLayout_64.Children.Add(__global__Xamarin_Forms_Label_63);
					// The last row brings the outer layout to ten children: the divider, the
					// header, two intro labels and six rows.
					__global__Xamarin_Forms_StackLayout_65.Children.Add(__global__Xamarin_Forms_StackLayout_64);
				// This method never attaches the returned layout to a parent. parentValues only
				// shaped the resource lookups; it did not set the Parent of any view in this tree.
				return __global__Xamarin_Forms_StackLayout_65;
			}
		}
	}
}
