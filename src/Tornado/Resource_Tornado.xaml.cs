/*
 * Code-behind for a compiled XAML resource dictionary whose entries are defined in markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Tornado
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resource_Tornado : ResourceDictionary
    {
	    public Resource_Tornado()
	    {
		    // Loads the markup-defined entries into this dictionary.
		    InitializeComponent();
	    }
    }
}
