/*
 * Lets XAML turn a resource name into an ImageSource that is loaded from embedded resources.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EmergencyApp
{
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A blank Source returns null, so no image is shown.
            if (string.IsNullOrWhiteSpace(Source))
                return null;

            return ImageSource.FromResource(Source);
        }
    }
}
