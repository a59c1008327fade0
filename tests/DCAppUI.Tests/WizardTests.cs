/*
 * Drives FrmNewProfile through its named controls and checks what reaches the profile store in
 * each test's own temp folder. Each test shows a form over a new DCApiHelper and a DCProfile that
 * the test can preset and read back. Refusals are read through MessageOf, which closes the message
 * box and returns its text. A form that stays visible shows that Finish did not close it.
 */
using System.Drawing;
using System.Windows.Forms;
using DCAppUI.ACUVista;
using DiagLib;
using Pritebex.DCWlan;
using Xunit;

namespace DCAppUI.Tests
{
    public class WizardTests : InTempFolder
    {
        DCProfile _profile = new DCProfile();
        FrmNewProfile _form;

        public WizardTests()
        {
            _form = new FrmNewProfile(new DCApiHelper(), _profile);
            // Visible reads false on any control whose form is not shown, so the asserts on
            // btnAdvanced and btnFinish need this.
            _form.Show();
        }

        public override void Dispose()
        {
            _form.Dispose();
            base.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested children, since the pages sit inside panelPage; no match throws on
            // index 0.
            return (T)_form.Controls.Find(name, true)[0];
        }

        void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        void Type(string name, string ssid)
        {
            Find<TextBox>("txtClientProfileName").Text = name;
            Find<TextBox>("txtClientNetWorkName").Text = ssid;
        }

        [Theory]
        [InlineData("btnNewProfileAuto", true, DCNetworkType.CLIENT)]
        [InlineData("btnNewProfileManual", false, DCNetworkType.CLIENT)]
        [InlineData("btnNewProfileAdHoc", false, DCNetworkType.ADHOC)]
        public void TypeButtonSetsTheProfileAndShowsTheConnectPage(string button, bool autoConnect, DCNetworkType type)
        {
            // Preset to the opposite values, so the asserts prove that the button wrote them.
            _profile.autoConnect = !autoConnect;
            _profile.networkType = type == DCNetworkType.CLIENT ? DCNetworkType.ADHOC : DCNetworkType.CLIENT;
            Click(button);
            Assert.Equal(autoConnect, _profile.autoConnect);
            Assert.Equal(type, _profile.networkType);
            Assert.True(Find<Control>("btnAdvanced").Visible);
            Assert.True(Find<Button>("btnFinish").Visible);
        }

        [Fact]
        public void HoverGreysTheBorderAndLeaveRestoresIt()
        {
            Button b = Find<Button>("btnNewProfileManual");
            // The first leave sets a known border colour before hover changes it.
            Raise(b, "OnMouseLeave");
            Assert.Equal(SystemColors.Window, b.FlatAppearance.BorderColor);
            Raise(b, "OnMouseHover");
            Assert.Equal(Color.Gray, b.FlatAppearance.BorderColor);
            Raise(b, "OnMouseLeave");
            Assert.Equal(SystemColors.Window, b.FlatAppearance.BorderColor);
        }

        [Fact]
        public void FinishStoresTheTypedNameAndSsid()
        {
            // Preset values must show on the connect page's fields and fill lblProfileInfo,
            // replacing its %s.
            _profile.profileName = "Office";
            _profile.ssid = "OfficeNet";
            Click("btnNewProfileAuto");
            Assert.Contains("Office", Find<Label>("lblProfileInfo").Text);
            Assert.DoesNotContain("%s", Find<Label>("lblProfileInfo").Text);
            Assert.Equal("Office", Find<TextBox>("txtClientProfileName").Text);
            Assert.Equal("OfficeNet", Find<TextBox>("txtClientNetWorkName").Text);

            // Only the typed values reach the store; autoConnect comes from the Auto button.
            Type("Home", "HomeNet");
            Click("btnFinish");

            DCProfile stored = new DCApiHelper().GetProfile("Home");
            Assert.Equal("HomeNet", stored.ssid);
            Assert.True(stored.autoConnect);
            Assert.Equal(DialogResult.OK, _form.DialogResult);
        }

        [Fact]
        public void AdvancedStoresTheProfileAndARenameMovesIt()
        {
            Click("btnNewProfileManual");
            Type("Home", "HomeNet");
            // Advanced stores the profile under the typed name before Finish.
            Click("btnAdvanced");
            Assert.Equal("HomeNet", new DCApiHelper().GetProfile("Home").ssid);

            Type("Cottage", "CottageNet");
            // A second Advanced under a new name moves the stored profile, so nothing is left
            // under Home.
            Click("btnAdvanced");
            Assert.Null(new DCApiHelper().GetProfile("Home"));

            // The profile being made may keep the name it is stored under.
            Assert.Null(MessageOf(() => Click("btnFinish")));
            Assert.Equal("CottageNet", new DCApiHelper().GetProfile("Cottage").ssid);
            Assert.Equal(DialogResult.OK, _form.DialogResult);
        }

        [Fact]
        public void AnEmptyNameIsRefused()
        {
            Click("btnNewProfileAuto");
            Type("", "HomeNet");
            Assert.Equal("Fill the profiel name and ssid", MessageOf(() => Click("btnFinish")));
            // Nothing is stored and the form stays open.
            Assert.Null(new DCApiHelper().GetProfile(""));
            Assert.True(_form.Visible);
        }

        [Fact]
        public void TheNameOfAnotherStoredProfileIsRefused()
        {
            // Stored first, so the name belongs to a profile other than the one being made.
            new DCApiHelper().AddProfile(new DCProfile { profileName = "Home", ssid = "Theirs" });
            Click("btnNewProfileAuto");
            Type("Home", "Mine");
            // The refused name is quoted after the DcError prefix.
            string refused = DcError._strErrNameExist + "'Home'";
            Assert.Equal(refused, MessageOf(() => Click("btnAdvanced")));
            Assert.Equal(refused, MessageOf(() => Click("btnFinish")));
            // Both Advanced and Finish refuse, and the stored profile keeps its ssid.
            Assert.Equal("Theirs", new DCApiHelper().GetProfile("Home").ssid);
            Assert.True(_form.Visible);
        }
    }
}
