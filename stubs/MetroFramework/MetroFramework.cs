// Stand-in for MetroFramework (the MetroModernUI package, not served here): a thin layer over
// Windows Forms with only the members the Emergency Notificator uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Components;

namespace MetroFramework
{
    public enum MetroColorStyle { Teal }

    public enum MetroThemeStyle { Light }

    public enum MetroLinkSize { Medium }

    public enum MetroLabelSize { Small }

    public enum MetroLabelWeight { Regular }

    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows a plain Windows Forms message box, where MetroFramework draws its own styled
            // box over the owner form.
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        public Form Owner { get; set; }
        /// <summary>
        /// Style and Theme are only stored here; MetroFramework's manager applies them to the owner
        /// form and its controls.
        /// </summary>
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MetroStyleExtender : Component
    {
        public MetroStyleExtender(IContainer container)
        {
            container.Add(this);
        }
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroStyleManager StyleManager { get; set; }
        public MetroColorStyle Style { get; set; }

        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}

namespace MetroFramework.Controls
{
    /// <summary>
    /// A plain DataGridView, without the styling that MetroFramework's grid gives itself.
    /// </summary>
    public class MetroGrid : DataGridView { }

    public class MetroButton : Button { }

    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize;
        private MetroLabelWeight fontWeight;

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = new Font(Font.FontFamily, 9F, Font.Style); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; Font = new Font(Font, FontStyle.Regular); }
        }
    }

    /// <summary>
    /// A flat, borderless button: shows Image while the pointer is over it or it has the focus,
    /// NoFocusImage otherwise, each scaled to ImageSize pixels when that is set.
    /// </summary>
    public class MetroLink : Button
    {
        private Image image;
        private Image noFocusImage;
        private int imageSize;
        private MetroLinkSize fontSize;

        public MetroLink()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public new Image Image
        {
            get { return image; }
            set { image = value; ShowImage(Focused); }
        }

        public Image NoFocusImage
        {
            get { return noFocusImage; }
            set { noFocusImage = value; ShowImage(Focused); }
        }

        public int ImageSize
        {
            get { return imageSize; }
            set { imageSize = value; ShowImage(Focused); }
        }

        public MetroLinkSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = new Font(Font.FontFamily, 11F, Font.Style); }
        }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public bool UseStyleColors { get; set; }

        private void ShowImage(bool focused)
        {
            Image shown = (focused ? image : noFocusImage) ?? image;
            base.Image = shown == null || imageSize <= 0 ? shown : new Bitmap(shown, imageSize, imageSize);
        }

        protected override void OnMouseEnter(EventArgs e) { ShowImage(true); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { ShowImage(Focused); base.OnMouseLeave(e); }
        protected override void OnGotFocus(EventArgs e) { ShowImage(true); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { ShowImage(false); base.OnLostFocus(e); }
    }
}
