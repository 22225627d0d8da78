/*
 * Shows a tablet page of campus emergency phone numbers, with one section per campus and an
 * all-campus grid, and picks the visible section from a picker or from the device location. The
 * constructor attaches the picker handler. Each time the page appears, it checks that GPS is on
 * and that location permission is granted, and with permission it looks up the current address to
 * select the matching campus. Both paths first hide every section through the two visibility
 * helpers, then show a section. The back button replaces the root page with the main menu.
 */
using Android.Content;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Android.Locations;

namespace EmergencyApp.PhoneNumbers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneNumbers_Tablet : ContentPage
    {
        public PhoneNumbers_Tablet()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent because locationPicker is only
            // assigned inside it.
            this.LocationPickerSelectedIndexChange();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not just the first. LocationAlert is async void, so the
            // page finishes appearing while its dialogs and lookup are still pending.
            this.LocationAlert();
        }

        protected override bool OnBackButtonPressed()
        {
            Application.Current.MainPage = new MainMenu();
            // Returning true marks the back press as handled, so Android does not also close the
            // activity after the root page has been swapped.
            return true;
        }

        private void LocationPickerSelectedIndexChange()
        {
            // The constructor subscribes once, so one selection runs the body once however often
            // the page appears.
            locationPicker.SelectedIndexChanged += (sender, args) =>
            {
                // Hiding everything first means a picker change shows one section at most.
                this.SetAllStackSections(false);
                this.SetAllGridSections(false);

                // The -1 check comes first because SelectedItem is null when nothing is chosen. An
                // item matching none of these names leaves every section hidden.
                if (locationPicker.SelectedIndex == -1 || locationPicker.SelectedItem.Equals("All Campuses"))
                {
                    AllCampusGrid.IsVisible = true;
                }
                else if (locationPicker.SelectedItem.Equals("Abilene"))
                {
                    Abilene_Stack.IsVisible = true;
                }
                else if (locationPicker.SelectedItem.Equals("Amarillo"))
                {
                    Amarillo_Stack.IsVisible = true;
                }
                else if (locationPicker.SelectedItem.Equals("Dallas"))
                {
                    Dallas_Stack.IsVisible = true;
                }
                else if (locationPicker.SelectedItem.Equals("Lubbock"))
                {
                    Lubbock_Stack.IsVisible = true;
                }
                else if (locationPicker.SelectedItem.Equals("Midland"))
                {
                    Midland_Stack.IsVisible = true;
                }
                else if (locationPicker.SelectedItem.Equals("Odessa"))
                {
                    Odessa_Stack.IsVisible = true;
                }
            };
        }

        /// <summary>
        /// async void means the caller does not wait for the dialogs or the lookup.
        /// </summary>
        public async void LocationAlert()
        {

            // Only the GPS provider is checked, so a device with only network location enabled
            // still gets the prompt.
            if (!((LocationManager)global::Android.App.Application.Context.GetSystemService(Context.LocationService)).IsProviderEnabled(LocationManager.GpsProvider))
            {
                bool answer = await Application.Current.MainPage.DisplayAlert("Location", "Please Turn On Location", "OK", "CANCEL");

                if (!answer)
                {
                    await Application.Current.MainPage.DisplayAlert("Alert", "User Denied Permission", "OK");
                }
                else
                {
                    global::Android.Content.Context context2 = global::Android.App.Application.Context;
                    // The intent opens the system location settings screen. NewTask is required
                    // because it is started from the application context rather than from an
                    // activity.
                    Intent intent2 = new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings);
                    intent2.SetFlags(ActivityFlags.NewTask);
                    context2.StartActivity(intent2);
                }
            }

            // This check runs whatever the user answered above, and the settings screen is not
            // awaited. The lookup can therefore start while GPS is still off, and GetCurrLocation
            // then does nothing.
            if (await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Location) != PermissionStatus.Granted)
            {
                await Application.Current.MainPage.DisplayAlert("Alert", "To locate nearby emergency phone numbers, please make sure that location permission for the app is ON. Settings ==> Apps & Notifications ==> App Permisions", "OK");
            }
            else
            {
                // Not awaited: LocationAlert returns before any position arrives.
                GetCurrLocation();
            }
        }

        public async void GetCurrLocation()
        {
            var locator = CrossGeolocator.Current;
            // The plugin takes this accuracy in meters.
            locator.DesiredAccuracy = 100;
            // When geolocation is unavailable or disabled, the method returns without touching the
            // page.
            if (locator.IsGeolocationAvailable && locator.IsGeolocationEnabled)
            {
                try
                {
                    // Without a fix within 10 seconds the lookup gives up and the page stays as it is.
                    var position = await locator.GetPositionAsync(TimeSpan.FromSeconds(10.0));
                    var addresses = await locator.GetAddressesForPositionAsync(position, null);
                    // Every section is hidden before the addresses are matched, so only the
                    // located campus shows, or the grid when no campus matches. Addresses without
                    // a locality are skipped; if none has one, the page keeps what it showed.
                    if (addresses.Any(a => a.Locality != null))
                    {
                        this.SetAllStackSections(false);
                        this.SetAllGridSections(false);
                    }
                    // Each address runs through the chain in turn. A later address with an unknown
                    // locality turns the all-campus grid on without hiding a campus stack shown by
                    // an earlier one.
                    foreach (var a in addresses.Where(a => a.Locality != null))
                    {
                        // The string comparison is exact and case-sensitive, so a locality of
                        // "abilene" falls through to the final else and shows the grid.
                        if (a.Locality.Equals("Abilene"))
                        {
                            // Setting SelectedItem fires the SelectedIndexChanged handler added in
                            // the constructor, which hides all sections and shows the same stack
                            // again.
                            locationPicker.SelectedItem = "Abilene";
                            Abilene_Stack.IsVisible = true;
                        }
                        else if (a.Locality.Equals("Amarillo"))
                        {
                            locationPicker.SelectedItem = "Amarillo";
                            Amarillo_Stack.IsVisible = true;
                        }
                        else if (a.Locality.Equals("Dallas"))
                        {
                            locationPicker.SelectedItem = "Dallas";
                            Dallas_Stack.IsVisible = true;
                        }
                        else if (a.Locality.Equals("Midland"))
                        {
                            locationPicker.SelectedItem = "Midland";
                            Midland_Stack.IsVisible = true;
                        }
                        else if (a.Locality.Equals("Lubbock"))
                        {
                            locationPicker.SelectedItem = "Lubbock";
                            Lubbock_Stack.IsVisible = true;
                        }
                        else if (a.Locality.Equals("Odessa"))
                        {
                            locationPicker.SelectedItem = "Odessa";
                            Odessa_Stack.IsVisible = true;
                        }
                        else
                        {
                            // Turns the grid on but leaves every stack as it is.
                            this.SetAllGridSections(true);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Unable to get location
                    System.Console.WriteLine("Exception :" + ex.Message + " " + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// The two helpers are called as a pair to reset the page. A new campus stack has to be
        /// added here and to both if-chains to take part.
        /// </summary>
        private void SetAllStackSections(bool value)
        {
            Abilene_Stack.IsVisible = value;
            Amarillo_Stack.IsVisible = value;
            Dallas_Stack.IsVisible = value;
            Lubbock_Stack.IsVisible = value;
            Midland_Stack.IsVisible = value;
            Odessa_Stack.IsVisible = value;
        }

        /// <summary>
        /// Kept apart from the stack setter so the unknown-locality branch can show the grid
        /// without hiding any stack.
        /// </summary>
        private void SetAllGridSections(bool value)
        {
            AllCampusGrid.IsVisible = value;
        }
    }
}
