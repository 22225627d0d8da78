/*
 * Builds the app's master-detail shell: a side menu whose entries depend on device idiom, and a
 * detail area that starts on the home page. Picking an entry replaces the whole detail with a
 * fresh navigation stack for the matching phone or tablet page. It then clears the selection and
 * hides the menu where the layout allows. The close gesture does only those last two steps.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace EmergencyApp
{
    public partial class MainMenu : MasterDetailPage
    {
        /// <summary>
        /// The menu list binds to this through BindingContext. As a plain property it raises no
        /// change notice, so it is set once, before the view is built.
        /// </summary>
        public List<MainMenuItems> MainMenuItem { get; set; }

        public MainMenu()
        {
            BindingContext = this;

            // Phones and every other idiom get the same five titles; only the target page types
            // differ.
            if (Device.Idiom == TargetIdiom.Phone)
            {
                MainMenuItem = new List<MainMenuItems>()
                {
                    new MainMenuItems{ FontAwesomeIcon="\uF015", Title="Home", TargetType=typeof(EmergencyApp.HomePage.HomePage) },
                    new MainMenuItems{ FontAwesomeIcon="\uF05B", Title="Active Shooter", TargetType=typeof(EmergencyApp.ActiveShooter.ActiveShooter_Phone) },
                    new MainMenuItems{ FontAwesomeIcon="\uF06D", Title="Fire", TargetType=typeof(EmergencyApp.Fire.Fire_Phone) },
                    new MainMenuItems{ FontAwesomeIcon="\uF071", Title="Tornado", TargetType=typeof(EmergencyApp.Tornado.Tornado_Phone) },
                    new MainMenuItems{ FontAwesomeIcon="\uF2A0", Title="Phone Numbers", TargetType=typeof(EmergencyApp.PhoneNumbers.PhoneNumbers_Phone) },
                };
            }
            else
            {
                MainMenuItem = new List<MainMenuItems>()
                {
                    new MainMenuItems{ FontAwesomeIcon="\uF015", Title="Home", TargetType=typeof(EmergencyApp.HomePage.HomePage) },
                    new MainMenuItems{ FontAwesomeIcon="\uF05B", Title="Active Shooter", TargetType=typeof(EmergencyApp.ActiveShooter.ActiveShooter_Tablet) },
                    new MainMenuItems{ FontAwesomeIcon="\uF06D", Title="Fire", TargetType=typeof(EmergencyApp.Fire.Fire_Tablet) },
                    new MainMenuItems{ FontAwesomeIcon="\uF071", Title="Tornado", TargetType=typeof(EmergencyApp.Tornado.Tornado_Tablet) },
                    new MainMenuItems{ FontAwesomeIcon="\uF2A0", Title="Phone Numbers", TargetType=typeof(EmergencyApp.PhoneNumbers.PhoneNumbers_Tablet) },
                };
            }

            IsPresented = false;
            // Keeps the menu docked beside the detail in portrait where the device supports a
            // split view.
            MasterBehavior = MasterBehavior.SplitOnPortrait;

            // Each Detail is wrapped in its own NavigationPage, so pages pushed from it get a
            // navigation bar and back stack.
            Detail = new NavigationPage(new EmergencyApp.HomePage.HomePage());

            // Runs after the list and BindingContext are set, so the XAML bindings resolve against
            // populated data.
            InitializeComponent();
        }

        private void MainMenuItem_Selected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection below raises this event again with a null item, which the
            // null check ignores.
            var item = e.SelectedItem as MainMenuItems;
            if (item != null)
            {
                if (Device.Idiom == TargetIdiom.Phone)
                {
                    // Dispatch matches the Title text exactly, so a renamed title no longer
                    // navigates. Each pick builds a new page and drops the previous stack.
                    if (item.Title.Equals("Home"))
                        Detail = new NavigationPage(new EmergencyApp.HomePage.HomePage());
                    else if (item.Title.Equals("Active Shooter"))
                        Detail = new NavigationPage(new EmergencyApp.ActiveShooter.ActiveShooter_Phone());
                    else if (item.Title.Equals("Fire"))
                        Detail = new NavigationPage(new EmergencyApp.Fire.Fire_Phone());
                    else if (item.Title.Equals("Tornado"))
                        Detail = new NavigationPage(new EmergencyApp.Tornado.Tornado_Phone());
                    else if (item.Title.Equals("Phone Numbers"))
                        Detail = new NavigationPage(new EmergencyApp.PhoneNumbers.PhoneNumbers_Phone());
                }
                else
                {
                    if (item.Title.Equals("Home"))
                        Detail = new NavigationPage(new EmergencyApp.HomePage.HomePage());
                    else if (item.Title.Equals("Active Shooter"))
                        Detail = new NavigationPage(new EmergencyApp.ActiveShooter.ActiveShooter_Tablet());
                    else if (item.Title.Equals("Fire"))
                        Detail = new NavigationPage(new EmergencyApp.Fire.Fire_Tablet());
                    else if (item.Title.Equals("Tornado"))
                        Detail = new NavigationPage(new EmergencyApp.Tornado.Tornado_Tablet());
                    else if (item.Title.Equals("Phone Numbers"))
                        Detail = new NavigationPage(new EmergencyApp.PhoneNumbers.PhoneNumbers_Tablet());
                }

                // Clearing the selection lets the same entry be picked again to reset its page.
                MenuListView.SelectedItem = null;
                // The menu is hidden only when the current layout lets IsPresented change, which
                // is not the case in a docked split view.
                if (((IMasterDetailPageController)this).CanChangeIsPresented)
                    IsPresented = false;
            }
        }

        private void CloseMenu_Tapped(object sender, EventArgs e)
        {
            // Does the same cleanup as after a pick, without changing the detail page.
            MenuListView.SelectedItem = null;
            if (((IMasterDetailPageController)this).CanChangeIsPresented)
                IsPresented = false;
        }
    }
}
