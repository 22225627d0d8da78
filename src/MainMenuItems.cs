/*
 * Holds plain data for one side-menu entry: icon glyph, title, target page type and icon.
 */
namespace EmergencyApp
{
    public class MainMenuItems
    {
        public string FontAwesomeIcon { get; set; }
        public string Title { get; set; }
        public System.Type TargetType { get; set; }
        public string Icon { get; set; }
    }
}
