/*
 * Builds the grey "EVACUATE" section as a view tree: a header label, a horizontal line, then seven
 * bullet rows, each a StackLayout holding a "•" label and a text label. Every style in the tree is
 * resolved by name through FindStyle, which searches the entries of parentValues in order and then
 * the application's resources. LoadDataTemplate therefore depends on parentValues being assigned
 * before it runs, and on each named key resolving to a Style somewhere along that chain.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace EmergencyApp.Fire
{
    public partial class Resources_Fire : ResourceDictionary
    {
        private sealed partial class EvacuateTemplate
        {
            /// <summary>
            /// Lookup chain for FindStyle, searched from index 0 upward. Entries may be
            /// ResourceDictionary or VisualElement instances, and entries of any other type are
            /// skipped. If this field is null when a style is looked up, the foreach throws a
            /// NullReferenceException.
            /// </summary>
            internal object[] parentValues;

            /// <summary>
            /// Each call builds a new tree of views, so separate calls never share view instances.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Style lookups happen while this initializer runs. A single missing key therefore
                // aborts the whole build, and no partial section is returned.
                var section = new StackLayout
                {
                    Style = FindStyle(@"SectionStylesGrey"),
                    Children =
                    {
                        new Label { Text = @"EVACUATE", Style = FindStyle(@"SectionHeader") },
                        new BoxView { Style = FindStyle(@"HorizontalLine") },
                        new StackLayout {
                            Style = FindStyle(@"BulletLabelStyle"),
                            Children =
                            {
                                new Label { Text = @"•", Style = FindStyle(@"SectionLabelBlackFont") },
                                new Label { Text = @"Check doors for heat before opening – do not open if it feels hot!", Style = FindStyle(@"SectionLabelBlackFont") },
                            }
                        },
                        new StackLayout {
                            Style = FindStyle(@"BulletLabelStyle"),
                            Children =
                            {
                                new Label { Text = @"•", Style = FindStyle(@"SectionLabelBlackFont") },
                                new Label { Text = @"Walk to nearest exit/stairwell.", Style = FindStyle(@"SectionLabelBlackFont") },
                            }
                        },
                        new StackLayout {
                            Style = FindStyle(@"BulletLabelStyle"),
                            Children =
                            {
                                new Label { Text = @"•", Style = FindStyle(@"SectionLabelBlackFont") },
                                new Label { Text = @"Do not use the elevators.", Style = FindStyle(@"SectionLabelBlackFont") },
                            }
                        },
                        new StackLayout {
                            Style = FindStyle(@"BulletLabelStyle"),
                            Children =
                            {
                                new Label { Text = @"•", Style = FindStyle(@"SectionLabelBlackFont") },
                                new Label { Text = @"If caught in smoke, drop to hands and knees and crawl toward exit.", Style = FindStyle(@"SectionLabelBlackFont") },
                            }
                        },
                        new StackLayout {
                            Style = FindStyle(@"BulletLabelStyle"),
                            Children =
                            {
                                new Label { Text = @"•", Style = FindStyle(@"SectionLabelBlackFont") },
                                new Label { Text = @"Breathe shallow through your nose and use a filter such as your shirt or a towel.", Style = FindStyle(@"SectionLabelBlackFont") },
                            }
                        },
                        new StackLayout {
                            Style = FindStyle(@"BulletLabelStyle"),
                            Children =
                            {
                                new Label { Text = @"•", Style = FindStyle(@"SectionLabelBlackFont") },
                                new Label { Text = @"Proceed to the designated gathering area outside the building and report to your supervisor.", Style = FindStyle(@"SectionLabelBlackFont") },
                            }
                        },
                        new StackLayout {
                            Style = FindStyle(@"BulletLabelStyle"),
                            Children =
                            {
                                new Label { Text = @"•", Style = FindStyle(@"SectionLabelBlackFont") },
                                new Label { Text = @"Assist with the evacuation of individuals with specials needs.", Style = FindStyle(@"SectionLabelBlackFont") },
                            }
                        }
                    }
                };
                return section;
            }

            /// <summary>
            /// Resolves a resource key to a Style, and the first match wins. For example, if
            /// parentValues[0] and Application.Current.Resources both define "SectionHeader", the
            /// entry from parentValues[0] is used.
            /// </summary>
            private Style FindStyle(string key)
            {
                object value;
                foreach (var parent in parentValues)
                {
                    // A value found under the key that is not a Style makes the cast throw an
                    // InvalidCastException; the search does not move on to the next parent.
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out value))
                        return (Style)value;
                    // An element whose Resources is null is skipped rather than raising an
                    // exception.
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out value))
                        return (Style)value;
                }
                // The application-level dictionary is the last fallback and is consulted only
                // after every parent misses. The check also covers the case where no Application
                // instance exists.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                    return (Style)value;
                // The exception message includes the missing key, which identifies which style
                // name failed to resolve.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
