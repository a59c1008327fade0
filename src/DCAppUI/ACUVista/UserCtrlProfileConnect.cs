/*
 * Shows the wizard page where the user names the new profile and its network, filling the fields
 * from the shared DCProfile in LoadData and writing them back in UpdateProfile once ValidateCfg
 * passes. A changed name is pushed to the API as a rename before the profile object is updated,
 * and the Advanced button commits the page first and then hands the profile to the API's editor.
 */
using System;
using System.Windows.Forms;
using Pritebex.DCWlan;
using DiagLib;

namespace DCAppUI.ACUVista
{
    public partial class UserCtrlProfileConnect : UserControl
    {
        FrmNewProfile _parent;
        DCProfile _workProfile = null;
        string txtLabel = "";

        public UserCtrlProfileConnect(FrmNewProfile parent, DCProfile workProfile)
        {
            this._parent = parent;
            this._workProfile = workProfile;
            InitializeComponent();
            // Keeps the resource text with its %s placeholder, since LoadData overwrites the
            // label; with a template 'Profile %s' and name 'Home', every load shows 'Profile
            // Home'.
            txtLabel = lblProfileInfo.Text;
        }

        public bool LoadData()
        {
            lblProfileInfo.Text = txtLabel.Replace("%s", this._workProfile.profileName);
            txtClientProfileName.Text = _workProfile.profileName;
            txtClientNetWorkName.Text = _workProfile.ssid;
            return true;
        }

        DCApiHelper Api { get { return _parent.Api; } }
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            if (!UpdateProfile()) return;
            // The profile is passed by ref with this control's window handle, so the editor may
            // replace the object _workProfile refers to.
            Api.EditProfile(ref _workProfile, this.Handle);
        }
        public bool UpdateProfile()
        {
            if (!ValidateCfg())
                return false;
            // The rename uses the old name, so it must run before profileName is overwritten on
            // the next line.
            if (_workProfile.profileName != txtClientProfileName.Text)
                Api.RenameProfile(_workProfile.profileName, txtClientProfileName.Text);
            _workProfile.profileName = txtClientProfileName.Text;
            _workProfile.ssid = txtClientNetWorkName.Text;
            return true;
        }
        /// <summary>
        /// Checks that the profile name and ssid are filled and the name is accepted by the parent.
        /// </summary>
        /// <returns>
        /// error return false, other return true;
        /// </returns>
        public bool ValidateCfg()
        {
            // Only an empty name or ssid is rejected here; spaces pass.
            if (txtClientProfileName.Text == "" || txtClientNetWorkName.Text == "")
            {
                MessageBox.Show("Fill the profiel name and ssid");
                return false;
            }
            if (!_parent.CheckProfileName(txtClientProfileName.Text))
            {
                MessageBox.Show(DcError._strErrNameExist + "'" + txtClientProfileName.Text + "'",
                    DcError._strWarnTitle);
                return false;
            }
            return true;
        }
    }
}
