/*
 * Presents the first page of the new-profile wizard: three image buttons that each record a
 * profile kind (automatic, manual or ad hoc) and at once ask the owning form to move on. The
 * chosen kind lives only in _selType until the form calls UpdateData, which copies it into the
 * shared DCProfile as an auto-connect flag plus a network type. Init should run after construction
 * to make the button images' white pixels transparent, and the hover handlers swap each button's
 * flat border to gray and back.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Pritebex.DCWlan;

namespace DCAppUI.ACUVista
{
    public partial class UserCtrlNewProfile1 : UserControl
    {
        /// <summary>
        /// Holds the enum's default value until a button is clicked, so UpdateData before any click
        /// changes the profile only if that default is one of the three handled kinds.
        /// </summary>
        ProfileType _selType;
        FrmNewProfile _parent;
        /// <summary>
        /// The profile passed in by the form; UpdateData writes into this same object, so the
        /// caller sees the changes.
        /// </summary>
        DCProfile _workProfile = null;
        public UserCtrlNewProfile1(FrmNewProfile parent, DCProfile profile)
        {
            this._parent = parent;
            InitializeComponent();
            this._workProfile = profile;
        }
        public void Init()
        {
            btnNewProfileAuto.BackColor = Color.Transparent;
            btnNewProfileManual.BackColor = Color.Transparent;
            btnNewProfileAdHoc.BackColor = Color.Transparent;
            // Each image is cast to Bitmap and has pure white made transparent so it blends with
            // the now transparent button background; a button with no image is skipped.
            Bitmap bm = (Bitmap)btnNewProfileAuto.Image;
            if (bm != null)
                bm.MakeTransparent(Color.White);
            bm = (Bitmap)btnNewProfileManual.Image;
            if (bm != null)
                bm.MakeTransparent(Color.White);
            bm = (Bitmap)btnNewProfileAdHoc.Image;
            if (bm != null)
                bm.MakeTransparent(Color.White);
        }

        /// <summary>
        /// stored data at workprofile.
        /// </summary>
        /// <returns>always return true</returns>
        public bool UpdateData()
        {
            // Auto maps to a client network with autoConnect on, Manual to a client network with
            // it off, and Adhoc to an ad hoc network with it off; any other value leaves the
            // profile untouched.
            ProfileType t = GetProfileType();
            if (t == ProfileType.Auto)
            {
                _workProfile.autoConnect = true;
                _workProfile.networkType = DCNetworkType.CLIENT;
            }
            else if (t == ProfileType.Manual)
            {
                _workProfile.autoConnect = false;
                _workProfile.networkType = DCNetworkType.CLIENT;
            }
            else if (t == ProfileType.Adhoc)
            {
                _workProfile.autoConnect = false;
                _workProfile.networkType = DCNetworkType.ADHOC;
            }
            return true;
        }

        /// <remarks>
        /// As before,no data used.
        /// </remarks>
        public bool LoadData()
        {
            return true;
        }

        public void Next()
        {
            _parent.Next();
        }

        /// <summary>
        /// return select profilt type
        /// </summary>
        public ProfileType GetProfileType()
        {
            return _selType;
        }
        void SetProfileType(ProfileType type)
        {
            _selType = type;
        }

        private Color btnNewProfileAuto_saved= Color.White;
        private void btnNewProfileAuto_Click(object sender, EventArgs e)
        {
            SetProfileType(ProfileType.Auto);
            // The choice is recorded before Next so it is already in place when the form advances.
            Next();
        }
        private void btnNewProfileManual_Click(object sender, EventArgs e)
        {
            SetProfileType(ProfileType.Manual);
            Next();
        }
        private void btnNewProfileAdHoc_Click(object sender, EventArgs e)
        {
            SetProfileType(ProfileType.Adhoc);
            Next();
        }
        private Color btnNewProfileManual_saved = Color.White;
        private Color btnNewProfileAdHoc_saved = Color.White;
        private void btnNewProfileAuto_MouseHover(object sender, EventArgs e)
        {
            // Saves the current border before painting it gray; MouseLeave restores from this
            // field.
            btnNewProfileAuto_saved = btnNewProfileAuto.FlatAppearance.BorderColor;
            btnNewProfileAuto.FlatAppearance.BorderColor = Color.Gray;
        }
        private void btnNewProfileAuto_MouseLeave(object sender, EventArgs e)
        {
            // Restores only when the saved color is not Color.White, so a saved white border
            // leaves the gray one in place.
            if (btnNewProfileAuto_saved != Color.White)
                btnNewProfileAuto.FlatAppearance.BorderColor = btnNewProfileAuto_saved;
        }
        private void btnNewProfileManual_MouseHover(object sender, EventArgs e)
        {
            btnNewProfileManual_saved = btnNewProfileManual.FlatAppearance.BorderColor;
            btnNewProfileManual.FlatAppearance.BorderColor = Color.Gray;
        }
        private void btnNewProfileManual_MouseLeave(object sender, EventArgs e)
        {
            if (btnNewProfileManual_saved != Color.White)
                btnNewProfileManual.FlatAppearance.BorderColor = btnNewProfileManual_saved;
        }
        private void btnNewProfileAdHoc_MouseHover(object sender, EventArgs e)
        {
            btnNewProfileAdHoc_saved = btnNewProfileAdHoc.FlatAppearance.BorderColor;
            btnNewProfileAdHoc.FlatAppearance.BorderColor = Color.Gray;
        }
        private void btnNewProfileAdHoc_MouseLeave(object sender, EventArgs e)
        {
            if (btnNewProfileAdHoc_saved != Color.White)
                btnNewProfileAdHoc.FlatAppearance.BorderColor = btnNewProfileAdHoc_saved;
        }
    }
}
