/*
 * Xamarin.Forms application class that runs two setup calls at startup, shows a new MainMenu as
 * its first page, and holds tap handlers that each open one fixed web address in the device's
 * default handler through Device.OpenUri. Many handlers build their address by appending a path to
 * the uri field, so changing that field moves all of them together. The rest pass their own
 * absolute addresses and ignore the field. No handler is called from this code; each has the
 * (sender, EventArgs) event-handler shape and ignores both arguments.
 */
using System;
using EmergencyApp.PhoneNumbers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp
{
    public partial class App : Application
    {
        /// <summary>
        /// Public field, so any code holding the App instance can read or replace it; nothing in
        /// this code assigns it.
        /// </summary>
        public Resources_Phone_Numbers resources_Phone_Numbers;
        public App()
        {
            InitializeComponent();
            InitializeResources();

            // Assigned only after both setup calls have returned, so the menu page is constructed
            // last.
            MainPage = new MainMenu();
        }

        /// <summary>
        /// Base address with a scheme and no trailing slash; every relative path added to it starts
        /// with "/". Field initializers run before the constructor body, so it is already set while
        /// InitializeComponent runs.
        /// </summary>
        private string uri = "https://www.university.example";

        

        /**************** WEBSITES *******************************/
        void Home_Tapped(object sender, EventArgs e)
        {
            // new Uri throws UriFormatException for a string that is not a valid absolute URI, so
            // uri must keep its scheme; this handler opens the base itself.
            Device.OpenUri(new Uri(uri));
        }

        void Sitemap_Tapped(object sender, EventArgs e)
        {
            // For example, the base plus "/sitemap/default.aspx" gives the base address followed
            // by /sitemap/default.aspx, with exactly one slash between them.
            Device.OpenUri(new Uri(uri + "/sitemap/default.aspx"));

        }

        void TitleIX_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/title-ix/default.aspx"));
        }

        void EmergencyPreparedness_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/emergency/default.aspx"));
        }

        void EqualOpportunity_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/administration/policies/eeo.aspx"));
        }

        void Accessibility_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/administration/policies/accessibility.aspx"));
        }

        void EnergyConservationReport_Tapped(object sender, EventArgs e)
        {
            // Absolute address: edits to uri do not change this handler or any other that passes a
            // full address.
            Device.OpenUri(new Uri("http://fiscal.university.example/reports/Energy/"));
        }

        void SOLMEDEX_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://www.university-system.example/"));
        }

        void DORMEZO_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://www.sister-university.example/"));
        }

        void HSCElPaso_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://branch.university.example/"));
        }

        void AngeloSU_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://www.partner-university.example/"));
        }

        void TexasState_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://texas.gov/"));
        }

        void TRAIL_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://www.tsl.texas.gov/trail/index.html"));
        }

        void Resumes_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://www.thecb.state.tx.us/apps/resumes/"));
        }

        void SitePolicies_Tapped(object sender, EventArgs e)
        {
            // Opens the policies folder, while Policies_Tapped opens default.aspx inside the same
            // folder.
            Device.OpenUri(new Uri(uri + "/administration/policies/"));
        }

        void THS_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://gov.texas.gov/organization/hsgd"));
        }

        void SAOFraud_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://sao.fraud.texas.gov/"));
        }

        void DMCA_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/administration/policies/dmca.aspx"));
        }

        void CompHotline_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://secure.ethicspoint.com/domain/media/en/gui/12414/index.html"));
        }

        void TxVeteransPortal_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://veterans.portal.texas.gov/"));
        }

        void MentalHealthRes_Tapped(object sender, EventArgs e)
        {
            // Relative to uri like the other campus pages, so a new base address moves this link
            // as well.
            Device.OpenUri(new Uri(uri + "/student-services/mental.aspx"));
        }

        void CampusCarry_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/campus-carry/default.aspx"));
        }

        void MapsDirections_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/maps-directions/default.aspx"));
        }

        void Jobs_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://jobs.university.example/jobs"));
        }

        void Contact_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/maps-directions/"));
        }

        void Policies_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/administration/policies/default.aspx"));
        }

        void Feedback_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(uri + "/communications-marketing/requests/error.aspx"));
        }

        void Facebook_Tapped(object sender, EventArgs e)
        {
            // Social-media handlers all use fixed absolute addresses, so they are not affected by
            // uri.
            Device.OpenUri(new Uri("http://www.facebook.com/universityexample"));
        }

        void Instagram_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://instagram.me/universityexample"));
        }

        void Pinterest_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://www.pinterest.com/universityexample/"));
        }

        void Twitter_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://www.twitter.com/universityexample/"));
        }

        void Youtube_Tapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://www.youtube.com/user/universityexampletv/"));
        }
    }
}
