/*
 * Makes the iOS labels of each listed page's Link type open a web address when tapped. The
 * assembly attributes register this one renderer for every one of those types. When a native label
 * is first attached, the renderer lets it take touches and adds a tap recognizer. On each tap, the
 * recognizer turns the element's StyleId into a Uri and passes it to the system to open.
 */
using System;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using EmergencyApp.Views;
using EmergencyApp.iOS;

[assembly: ExportRenderer(typeof(AccessibilityPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(CampusCarryPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(CompHotlinePage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(ContactPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(DMCAPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(EmergencyPreparednessPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(EnergyConservationReportPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(EqualOpportunityPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(FeedbackPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(HomePage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(JobsPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(MapsDirectionsPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(MentalHealthResPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(PlatformPoliciesPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(PrivacyPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(ResumesPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(SAOFraudPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(SitePoliciesPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(SitemapPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(THSPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(TitleIXPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(TRAILPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(DORMEZOPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(SOLMEDEXPage.Link), typeof(LinkRenderer))]
[assembly: ExportRenderer(typeof(TxVeteransPortalPage.Link), typeof(LinkRenderer))]
namespace EmergencyApp.iOS
{
    public class LinkRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // OldElement is null only on first attachment, so the recognizer is added once. The
            // recognizer reads Element when tapped, so it follows a later element swap without
            // needing another recognizer.
            if (e.OldElement == null)
            {
                var tapGestureRecognizer = new UITapGestureRecognizer(() =>
                {
                    // StyleId is read at tap time and must be an absolute URI string, since the
                    // Uri constructor throws on null or relative text.
                    var url = new Uri(Element.StyleId);

                    if (url != null)
                    {
                        Device.OpenUri(url);
                    }
                });

                // UILabel ignores touches by default, so without this the recognizer would never
                // fire.
                Control.UserInteractionEnabled = true;
                Control.AddGestureRecognizer(tapGestureRecognizer);
            }
        }
    }
}
