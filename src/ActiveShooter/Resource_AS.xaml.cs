/*
 * A XAML-compiled resource dictionary whose constructor loads its markup and then replaces the
 * content factory of seven keyed data templates with code-supplied ones. Some factories come from
 * a built template or from methods on this class, and others from loader objects given the
 * template and this dictionary as parent values and root.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EmergencyApp.ActiveShooter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Resource_AS : ResourceDictionary
    {
        public Resource_AS()
        {
            // This must run first: the keyed templates only exist once the markup is loaded, and
            // looking up a missing key throws.
            InitializeComponent();
            ((IDataTemplate)this["NowTemplate"]).LoadTemplate = CreateNowStackLayoutTemplate().CreateContent;
            ((IDataTemplate)this["DuringTemplate"]).LoadTemplate = LoadDuringTemplate;
            ((IDataTemplate)this["AfterTemplate"]).LoadTemplate = new AfterTemplateLoader { parentValues = new object[] { this["AfterTemplate"], this }, root = this }.LoadDataTemplate;
            ((IDataTemplate)this["AvoidTemplate"]).LoadTemplate = new AvoidTemplateLoader { parentValues = new object[] { this["AvoidTemplate"], this }, root = this }.LoadDataTemplate;
            ((IDataTemplate)this["DenyTemplate"]).LoadTemplate = LoadDenyTemplate;
            ((IDataTemplate)this["DefendTemplate"]).LoadTemplate = new DefendTemplateLoader { parentValues = new object[] { this["DefendTemplate"], this }, root = this }.LoadDataTemplate;
            ((IDataTemplate)this["LockdownTemplate"]).LoadTemplate = new LockdownTemplateLoader { parentValues = new object[] { this["LockdownTemplate"], this }, root = this }.LoadDataTemplate;
        }
    }
}
