/*
 * Builds a compiled XAML resource dictionary, then replaces the content loader of six of its data
 * templates with helper objects or methods.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.Fire
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resources_Fire : ResourceDictionary
    {
        public Resources_Fire()
        {
            // Must run first, because the template keys read below come from the loaded XAML.
            // Three helpers receive their template and this dictionary through parentValues.
            InitializeComponent();
            ((IDataTemplate)this["RaceSection"]).LoadTemplate = new RaceTemplate { parentValues = new object[] { this["RaceSection"], this } }.LoadDataTemplate;
            ((IDataTemplate)this["EvacuateSection"]).LoadTemplate = new EvacuateTemplate { parentValues = new object[] { this["EvacuateSection"], this } }.LoadDataTemplate;
            ((IDataTemplate)this["FireExtingusherSection"]).LoadTemplate = new FireExtinguisherTemplate { parentValues = new object[] { this["FireExtingusherSection"], this } }.LoadDataTemplate;
            ((IDataTemplate)this["PullAimSqueezwSweepSection"]).LoadTemplate = new PullAimSqueezeSweepTemplate().LoadDataTemplate;
            ((IDataTemplate)this["RefugeSection"]).LoadTemplate = CreateAreaOfRefugeSection;
            ((IDataTemplate)this["FireOutsideSection"]).LoadTemplate = LoadFireTemplate;
        }
    }
}
