/*
 * Shows emergency phone sections for six campuses on an Android Xamarin.Forms page and narrows
 * them to one campus, either from the user's picker choice or from the device's location. The
 * constructor wires the picker handler. Each time the page appears, LocationAlert checks the GPS
 * provider and the location permission and, if permission is granted, calls GetCurrLocation.
 * GetCurrLocation reverse-geocodes the position and matches the city name to a campus. Both paths
 * use SetAllSections to hide every stack before showing one, and the located campus is also
 * written into the picker so the picker matches what is shown.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Locations;
using Plugin.Geolocator.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LocationManager = Android.Locations.LocationManager;

namespace EmergencyApp.PhoneNumbers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneNumbers_Phone : ContentPage
    {
        public PhoneNumbers_Phone()
        {
            // InitializeComponent must come first, because locationPicker and the six stacks are
            // created from the XAML here and the handler attached below refers to them.
            InitializeComponent();
            // Attaches the picker handler that shows only the chosen campus, once for the page's
            // life. Picker items are compared as exact strings, so campus names must match the
            // XAML array entries letter for letter.
            LocationPickerSelectedIndexChange();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the GPS and permission prompts come back each time the
            // user returns to this page.
            LocationAlert();

        }
        protected override bool OnBackButtonPressed()
        {
            // Replaces the whole root page instead of popping a navigation stack; returning true
            // marks the press as handled so the default back handling does not also run.
            Application.Current.MainPage = new MainMenu();
            return true;
        }
        void LocationPickerSelectedIndexChange()
        {
            locationPicker.SelectedIndexChanged += (sender, args) =>
            {
                SetAllSections(false);
                // The -1 test comes first, so SelectedItem, which is null when nothing is
                // selected, is never used to call Equals; no selection and "All Campuses" both
                // show every stack.
                if (locationPicker.SelectedIndex == -1 || locationPicker.SelectedItem.Equals("All Campuses"))
                {
                    Abilene_Stack.IsVisible = true;
                    Amarillo_Stack.IsVisible = true;
                    Dallas_Stack.IsVisible = true;
                    Lubbock_Stack.IsVisible = true;
                    Midland_Stack.IsVisible = true;
                    Odessa_Stack.IsVisible = true;
                }
                else if (locationPicker.SelectedItem.Equals("Abilene"))
                    Abilene_Stack.IsVisible = true;
                else if (locationPicker.SelectedItem.Equals("Amarillo"))
                    Amarillo_Stack.IsVisible = true;
                else if (locationPicker.SelectedItem.Equals("Dallas"))
                    Dallas_Stack.IsVisible = true;
                else if (locationPicker.SelectedItem.Equals("Lubbock"))
                    Lubbock_Stack.IsVisible = true;
                else if (locationPicker.SelectedItem.Equals("Midland"))
                    Midland_Stack.IsVisible = true;
                else if (locationPicker.SelectedItem.Equals("Odessa"))
                    Odessa_Stack.IsVisible = true;

            };
        }

        /// <summary>
        /// This is async void, so OnAppearing does not wait for it.
        /// </summary>
        public async void LocationAlert()
        {
            // Check if GPS-Location ist turned on
            // Start Android feature to Turn On Location Service (GPS)

            var locationManager = (LocationManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.LocationService);

            // Only the GPS provider is checked, so the prompt appears even when other location
            // sources are on.
            if (!locationManager.IsProviderEnabled(LocationManager.GpsProvider))
            {
                var answer = await Application.Current.MainPage.DisplayAlert("Location", "Please Turn On Location", "OK", "CANCEL");
                if (answer)
                {
                    Context context = global::Android.App.Application.Context;
                    var intent = new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings);
                    // NewTask is needed because the settings screen is started from the
                    // application context rather than from an Activity.
                    intent.SetFlags(ActivityFlags.NewTask);
                    // The method does not wait for the settings screen to close; it goes straight
                    // on to the permission check below.
                    context.StartActivity(intent);
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Alert", "User Denied Permission", "OK");
                }
            }
            // This only reads the status and never requests it; without a grant the user is told
            // where to switch it on, and no lookup happens.
            var permission = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Location);

            if (!permission.Equals(PermissionStatus.Granted))
            {
                await Application.Current.MainPage.DisplayAlert("Alert", "To locate nearby emergency phone numbers, please make sure that location permission for the app is ON. Settings ==> Apps & Notifications ==> App Permisions", "OK");
                return;
            }
            GetCurrLocation();
        }

        public async void GetCurrLocation()
        {
            var locator = Plugin.Geolocator.CrossGeolocator.Current;
            // The plugin measures accuracy in meters, so this asks for a fix within about 100 m.
            locator.DesiredAccuracy = 100;

            // If the device has no geolocation, or it is switched off, the method ends silently
            // and the sections stay as they were.
            if (locator.IsGeolocationAvailable)
            {
                if (locator.IsGeolocationEnabled)
                {
                    try
                    {
                        // Waits at most ten seconds; a timeout or a geocoding failure lands in the
                        // catch below.
                        var position = await locator.GetPositionAsync(TimeSpan.FromSeconds(10));
                        var list = await locator.GetAddressesForPositionAsync(position);
                        // Hides every section before matching so a located campus appears on its
                        // own. With no locality to match, the page keeps the sections it showed.
                        if (list.Any(address => address.Locality != null))
                            SetAllSections(false);

                        // Addresses are handled in order, and later ones can change the result.
                        // For localities ["Lubbock", "Slaton"], the first shows Lubbock and sets
                        // the picker. The second is not a campus, so it makes all six stacks
                        // visible again while the picker still reads Lubbock.
                        foreach (var address in list)
                        {
                            if (address.Locality != null)
                            {
                                if (address.Locality.Equals("Abilene"))
                                {
                                    // When this changes the selection, the picker handler also
                                    // runs, hiding the other stacks and showing this campus.
                                    locationPicker.SelectedItem = "Abilene";
                                    Abilene_Stack.IsVisible = true;
                                }
                                else if (address.Locality.Equals("Amarillo"))
                                {
                                    locationPicker.SelectedItem = "Amarillo";
                                    Amarillo_Stack.IsVisible = true;
                                }
                                else if (address.Locality.Equals("Dallas"))
                                {
                                    locationPicker.SelectedItem = "Dallas";
                                    Dallas_Stack.IsVisible = true;
                                }
                                else if (address.Locality.Equals("Midland"))
                                {
                                    locationPicker.SelectedItem = "Midland";
                                    Midland_Stack.IsVisible = true;
                                }
                                else if (address.Locality.Equals("Lubbock"))
                                {
                                    locationPicker.SelectedItem = "Lubbock";
                                    Lubbock_Stack.IsVisible = true;
                                }
                                else if (address.Locality.Equals("Odessa"))
                                {
                                    locationPicker.SelectedItem = "Odessa";
                                    Odessa_Stack.IsVisible = true;
                                }
                                else
                                {
                                    SetAllSections(true);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are only written to the console; the user sees no message and the
                        // page keeps its current sections.
                        System.Console.WriteLine("Exception :" + ex.Message + " " + ex.StackTrace);

                    }
                }
            }
        }
        /// <summary>
        /// Gives all six campus stacks the same visibility; callers pass false to hide everything
        /// before showing a single stack.
        /// </summary>
        void SetAllSections(bool value)
        {
            Abilene_Stack.IsVisible = value;
            Amarillo_Stack.IsVisible = value;
            Dallas_Stack.IsVisible = value;
            Lubbock_Stack.IsVisible = value;
            Midland_Stack.IsVisible = value;
            Odessa_Stack.IsVisible = value;
        }
    }
}
