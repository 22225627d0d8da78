/*
 * Builds the "DENY" section of the active-shooter guidance as one StackLayout created in code.
 * From top to bottom it holds a header label, a horizontal rule, an intro line, six bullet rows, a
 * second intro line, three more bullet rows and an image. No element sets colours, fonts or sizes
 * directly. Each one gets its own new Style whose BaseResourceKey names a shared style, so the
 * look comes from resources defined elsewhere. Children are added in the order the blocks appear,
 * and that order is the order they are laid out on screen.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
    public partial class Resource_AS : ResourceDictionary
    {
        /// <summary>
        /// Each call builds a new, independent tree, so callers never share one view instance. The
        /// result is typed as object, so a caller must cast it to StackLayout or View before
        /// placing it in a layout. Nothing here reads the dictionary's own entries.
        /// </summary>
        private static object LoadDenyTemplate()
        {
            // This is the root of the section and the only thing returned. Its base style is
            // resolved by key at runtime. If no resource named "SectionStylesGrey" is in scope
            // where the layout ends up, the style has no base and the layout keeps default values.
            var __styleSection1 = new StackLayout
            {
                Style = new Style(typeof(Xamarin.Forms.StackLayout)) {BaseResourceKey = "SectionStylesGrey"}
            };
            {

                {
                    // The nested brace blocks only limit the scope of each local. Every block
                    // creates its elements, styles them and adds them before the next block
                    // starts.
                    var __label1 = new Label();

                    // A fresh Style per element means no two elements share a Style object.
                    // Changing this one affects only the header.
                    var __labelStyle1 = new Style(typeof(Xamarin.Forms.Label))
                    {
                        BaseResourceKey = "SectionHeader"
                    };
                    // Setting the value through the bindable property is the same as assigning
                    // Text. The escaped character in front of "DENY" is passed through unchanged.
                    // How it renders depends on the font that the "SectionHeader" style supplies.
                    __label1.SetValue(Label.TextProperty, "\uf070 DENY");
                    __label1.Style = __labelStyle1;
                    __styleSection1.Children.Add(__label1);
                };

                {
                    // The BoxView has no size or colour of its own. Without a resolved
                    // "HorizontalLine" style it would show with default BoxView settings rather
                    // than as a separator line.
                    var __boxview1 = new BoxView();

                    // BaseResourceKey is looked up as a dynamic resource. The line therefore picks
                    // up a later change to the "HorizontalLine" resource without being rebuilt.
                    var __viewStyle1 = new Style(typeof(Xamarin.Forms.BoxView)) {BaseResourceKey = "HorizontalLine"};
                    __boxview1.Style = __viewStyle1;
                    __styleSection1.Children.Add(__boxview1);
                };
                {
                    // This intro label sits directly in the root, not in a bullet row, so it spans
                    // the section's width like the header.
                    var __label2 = new Label();

                    var __labelStyle2 = new Style(typeof(Xamarin.Forms.Label))
                    {
                        BaseResourceKey = "SectionLabelBlackFont"
                    };
                    // Most text labels from here on, including the bullet characters, use the same
                    // "SectionLabelBlackFont" base. Restyling that one resource changes the body
                    // text of the whole section at once.
                    __label2.SetValue(Label.TextProperty, "Deny access to the active shooter by doing the following:");
                    __label2.Style = __labelStyle2;
                    __styleSection1.Children.Add(__label2);
                };
                // Stack layout for bullet and label text
                {
                    // A bullet row is an inner StackLayout holding two labels, the bullet
                    // character first and the text second. Whether they sit side by side, and the
                    // spacing between them, comes only from the "BulletLabelStyle" resource.
                    // Nothing in this method sets the orientation.
                    var __stacklayout1 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label3 = new Label();

                        var __labelStyle3 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        // The bullet is a plain text character in its own label rather than part
                        // of the item text. Wrapped item text therefore stays separate from the
                        // bullet, within whatever layout the row style gives.
                        __label3.SetValue(Label.TextProperty, "•");
                        __label3.Style = __labelStyle3;
                        __stacklayout1.Children.Add(__label3);
                    };

                    {
                        var __label4 = new Label();

                        var __labelStyle4 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        // Adding the bullet before the text fixes their order inside the row.
                        // Swapping the two Add calls would put the bullet after the text.
                        __label4.SetValue(Label.TextProperty, "Lock and/or barricade the door.");
                        __label4.Style = __labelStyle4;
                        __stacklayout1.Children.Add(__label4);
                    };
                    // The row is attached to the root only after both labels are in it. Its place
                    // in the section is set by where this Add runs relative to the other Add calls
                    // on the root.
                    __styleSection1.Children.Add(__stacklayout1);
                };

                {
                    // This is the second bullet row. It copies the first row's pattern, with its
                    // own layout, two labels and two Style objects.
                    var __stacklayout2 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label5 = new Label();

                        var __labelStyle5 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label5.SetValue(Label.TextProperty, "•");
                        __label5.Style = __labelStyle5;
                        __stacklayout2.Children.Add(__label5);
                    };

                    {
                        var __label6 = new Label();

                        var __labelStyle6 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label6.SetValue(Label.TextProperty, "No lights / No noise (silence cell phone).");
                        __label6.Style = __labelStyle6;
                        __stacklayout2.Children.Add(__label6);
                    };
                    __styleSection1.Children.Add(__stacklayout2);
                };

                {
                    // This is the third bullet row. To add or remove a bullet, copy or delete one
                    // whole brace block like this one, including the final Add to the root.
                    var __stacklayout3 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label7 = new Label();

                        var __labelStyle7 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label7.SetValue(Label.TextProperty, "•");
                        __label7.Style = __labelStyle7;
                        __stacklayout3.Children.Add(__label7);
                    };

                    {
                        var __label8 = new Label();

                        var __labelStyle8 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label8.SetValue(Label.TextProperty, "Hide behind large objects.");
                        __label8.Style = __labelStyle8;
                        __stacklayout3.Children.Add(__label8);
                    };

                    __styleSection1.Children.Add(__stacklayout3);
                };

                {
                    // Fourth bullet row, same structure as the others.
                    var __stacklayout4 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label9 = new Label();

                        var __labelStyle9 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label9.SetValue(Label.TextProperty, "•");
                        __label9.Style = __labelStyle9;
                        __stacklayout4.Children.Add(__label9);
                    };

                    {
                        var __label10 = new Label();

                        var __labelStyle10 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label10.SetValue(Label.TextProperty, "Remain very quiet.");
                        __label10.Style = __labelStyle10;
                        __stacklayout4.Children.Add(__label10);
                    };
                    __styleSection1.Children.Add(__stacklayout4);
                };

                {
                    // Fifth bullet row, same structure as the others.
                    var __stacklayout5 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label11 = new Label();

                        var __labelStyle11 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label11.SetValue(Label.TextProperty, "•");
                        __label11.Style = __labelStyle11;
                        __stacklayout5.Children.Add(__label11);
                    };

                    {
                        var __label12 = new Label();

                        var __labelStyle12 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label12.SetValue(Label.TextProperty, "Prevent others from entering the area.");
                        __label12.Style = __labelStyle12;
                        __stacklayout5.Children.Add(__label12);
                    };
                    __styleSection1.Children.Add(__stacklayout5);
                };
                {
                    // This sixth bullet row is the last one under the first intro line.
                    var __stacklayout6 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label13 = new Label();

                        var __labelStyle13 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label13.SetValue(Label.TextProperty, "•");
                        __label13.Style = __labelStyle13;
                        __stacklayout6.Children.Add(__label13);
                    };

                    {
                        var __label14 = new Label();

                        var __labelStyle14 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label14.SetValue(Label.TextProperty, "Call 911 when you are safe.");
                        __label14.Style = __labelStyle14;
                        __stacklayout6.Children.Add(__label14);
                    };

                    // At this point the root holds nine children: header, rule, intro and six
                    // rows. The next label starts the second list.
                    __styleSection1.Children.Add(__stacklayout6);
                };
                {
                    // This second intro label is added straight to the root, at the same level as
                    // the first one. It splits the section visually into two bullet lists.
                    var __label15 = new Label();

                    var __labelStyle15 = new Style(typeof(Xamarin.Forms.Label))
                    {
                        BaseResourceKey = "SectionLabelBlackFont"
                    };
                    // The sentence is completed by each of the three bullet rows that follow, so
                    // reordering or removing those rows changes how the list reads.
                    __label15.SetValue(Label.TextProperty, "Your hiding place should:");
                    __label15.Style = __labelStyle15;
                    __styleSection1.Children.Add(__label15);
                };

                {
                    // First of the three rows that finish "Your hiding place should:". Its text
                    // begins with a capital and ends with a full stop, like the rows above.
                    var __stacklayout7 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label16 = new Label();

                        var __labelStyle16 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label16.SetValue(Label.TextProperty, "•");
                        __label16.Style = __labelStyle16;
                        __stacklayout7.Children.Add(__label16);
                    };

                    {
                        var __label17 = new Label();

                        var __labelStyle17 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label17.SetValue(Label.TextProperty, "Be out of the shooter's view.");
                        __label17.Style = __labelStyle17;
                        __stacklayout7.Children.Add(__label17);
                    };

                    __styleSection1.Children.Add(__stacklayout7);
                };

                {
                    // Second row of the closing list, built the same way.
                    var __stacklayout8 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };

                    {
                        var __label18 = new Label();

                        var __labelStyle18 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label18.SetValue(Label.TextProperty, "•");
                        __label18.Style = __labelStyle18;
                        __stacklayout8.Children.Add(__label18);
                    };

                    {
                        var __label19 = new Label();

                        var __labelStyle19 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label19.SetValue(Label.TextProperty, "Be out of the line of fire.");
                        __label19.Style = __labelStyle19;
                        __stacklayout8.Children.Add(__label19);
                    };
                    __styleSection1.Children.Add(__stacklayout8);
                };
                {
                    // Last bullet row. Unlike the rows above, it has no blank line between the
                    // layout and its first label block, but it is built the same way.
                    var __stacklayout9 = new StackLayout
                    {
                        Style = new Style(typeof(Xamarin.Forms.StackLayout))
                        {
                            BaseResourceKey = "BulletLabelStyle"
                        }
                    };
                    {
                        var __label20 = new Label();

                        var __labelStyle20 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label20.SetValue(Label.TextProperty, "•");
                        __label20.Style = __labelStyle20;
                        __stacklayout9.Children.Add(__label20);
                    };

                    {
                        var __label21 = new Label();

                        var __labelStyle21 = new Style(typeof(Xamarin.Forms.Label))
                        {
                            BaseResourceKey = "SectionLabelBlackFont"
                        };
                        __label21.SetValue(Label.TextProperty, "Not trap or restrict your movement.");
                        __label21.Style = __labelStyle21;
                        __stacklayout9.Children.Add(__label21);
                    };

                    __styleSection1.Children.Add(__stacklayout9);
                };
                // Image
                {
                    // The image's source comes from an ImageResourceExtension that is set up in
                    // code and then asked for its value directly. The explicit cast to ImageSource
                    // throws InvalidCastException if ProvideValue returns some other type.
                    var __image1 = new Image
                    {
                        Source = (ImageSource)new ImageResourceExtension
                        {
                            // This string is the only input the extension gets, and ProvideValue
                            // is called with a null service provider. The name must match a
                            // resource that the extension can resolve, or the image will have no
                            // usable source.
                            Source = "EmergencyApp.AppImages.hide.png"
                        }.ProvideValue(null)
                    };

                    // Size and other image settings come only from the "ImageSize" resource. If
                    // that key is missing, the image is laid out with default Image behaviour.
                    var __imageStyle1 = new Style(typeof(Xamarin.Forms.Image))
                    {
                        BaseResourceKey = "ImageSize"
                    };
                    __image1.Style = __imageStyle1;

                    // The image is the last child, so it always appears below all of the text.
                    __styleSection1.Children.Add(__image1);
                };
            };
            // The single root is returned with all of its children attached. It has no parent yet,
            // so the caller decides where it is placed.
            return __styleSection1;
        }
    }
}
