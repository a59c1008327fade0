using System;
using System.Windows.Forms;
using Pritebex.DCWlan;

namespace DCAppUI.ACUVista
{
    /// <summary>
    /// 类说明:新建配置文件向导。The type page comes first; Next moves to the connect page, whose
    /// Finish hands the profile to the API.
    /// </summary>
    public partial class FrmNewProfile : Form
    {
        DCApiHelper _api;
        DCProfile _profile;
        UserCtrlNewProfile1 _pageType;
        UserCtrlProfileConnect _pageConnect;

        public FrmNewProfile(DCApiHelper api, DCProfile profile)
        {
            this._api = api;
            this._profile = profile;
            InitializeComponent();
            _pageType = new UserCtrlNewProfile1(this, profile);
            _pageConnect = new UserCtrlProfileConnect(this, profile);
            _pageType.Init();
            _pageType.LoadData();
            panelPage.Controls.Add(_pageType);
        }

        public DCApiHelper Api { get { return _api; } }

        public void Next()
        {
            if (!_pageType.UpdateData())
                return;
            _pageConnect.LoadData();
            panelPage.Controls.Clear();
            panelPage.Controls.Add(_pageConnect);
            btnFinish.Visible = true;
        }

        /// <summary>
        /// False only when a stored profile other than the one being made holds the name.
        /// </summary>
        public bool CheckProfileName(string name)
        {
            return name == _profile.profileName || _api.GetProfile(name) == null;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (!_pageConnect.UpdateProfile())
                return;
            _api.AddProfile(_profile);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
