/*
 * Drives frmMenu through its real controls, fetched by control name, and checks the captions,
 * enabled states, selections and three-line settings file that user actions leave behind. Each
 * test builds its own form inside a using block, so the form is disposed even when an assertion
 * fails. Most tests open the form through Open with a root folder, while the first deletes the
 * settings file to reach the defaults. Within a test the assertions run in order, and later ones
 * depend on control changes made earlier on the same form.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static BO1_Maps.Tests.Harness;

namespace BO1_Maps.Tests
{
    public class FormTests
    {
        [Fact]
        public void Start_WritesDefaultSettingsAndShowsTheRootFolder()
        {
            // With the settings file gone the form has nothing to read at start, so the lines
            // asserted below can only be the defaults it writes itself.
            File.Delete(SettingsFile);
            using (frmMenu form = new frmMenu())
            {
                form.Show();
                string steam = @"C:\Program Files (x86)\Steam\steamapps\common\Call of Duty Black Ops\";
                // The settings file keeps one value per line in a fixed order: root folder,
                // language code, theme, as the last test confirms with other values.
                Assert.Equal(new[] { steam, "eng", "light" }, File.ReadAllLines(SettingsFile));
                Assert.Equal(steam, Get<TextBox>(form, "TxtRootFolder").Text);
                Assert.Equal("Create Map", Get<Button>(form, "btnCreateMap").Text);
            }
        }

        [Fact]
        public void Start_InSpanish_SetsTheSpanishCaptions()
        {
            // Opening with "esp" must relabel the controls at load, including a tab page, and
            // leave the language combo at index 0, where the Spanish choice sits.
            using (frmMenu form = Open("/tmp/", "esp"))
            {
                Assert.Equal("Carpeta raíz", Get<Label>(form, "LblRootFolder").Text);
                Assert.Equal("Crear Mapa", Get<Button>(form, "btnCreateMap").Text);
                Assert.Equal("Configuración", Get<TabPage>(form, "tabPage4").Text);
                Assert.Equal(0, Get<ComboBox>(form, "CBLenguaje").SelectedIndex);
            }
        }

        [Fact]
        public void PerkSet_ChangesLabelsExtrasBoxAndHud()
        {
            using (frmMenu form = Open("/tmp/"))
            {
                Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
                ComboBox perks = Get<ComboBox>(form, "CBModPerks");
                // Index 2 is the candy set: besides renaming labels it blanks and hides the fourth
                // extra slot, moves the mystery box choice to index 4, checks CKIWHUD and locks
                // CBImageHUD.
                perks.SelectedIndex = 2;
                Assert.Equal("Candy Perks", Get<GroupBox>(form, "GBModBO2").Text);
                Assert.Equal("Bang Bangs", Get<Label>(form, "LblPerk_Double").Text);
                Assert.Equal("Slappy Taffy", Get<Label>(form, "LblPerk_Extra2").Text);
                Assert.Equal("", Get<Label>(form, "LblPerk_Extra4").Text);
                Assert.False(Get<CheckBox>(form, "CKPerk_Extra4").Visible);
                Assert.Equal(4, Get<ComboBox>(form, "CBMistery_Box").SelectedIndex);
                Assert.True(Get<CheckBox>(form, "CKIWHUD").Checked);
                Assert.False(Get<ComboBox>(form, "CBImageHUD").Enabled);

                // Going back to index 1 must undo the candy side effects: standard labels, every
                // extra box enabled and cleared, the fourth visible again, CKIWHUD cleared and
                // CBPAP moved to 1.
                perks.SelectedIndex = 1;
                Assert.Equal("Jugger-Nog", Get<Label>(form, "LblPerk_Jugg").Text);
                // The control name is passed as the assertion message, so a failure says which
                // extra box broke.
                foreach (string extra in new[] { "CKPerk_Extra1", "CKPerk_Extra2", "CKPerk_Extra3", "CKPerk_Extra4" })
                {
                    Assert.True(Get<CheckBox>(form, extra).Enabled, extra);
                    Assert.False(Get<CheckBox>(form, extra).Checked, extra);
                }
                Assert.True(Get<CheckBox>(form, "CKPerk_Extra4").Visible);
                Assert.True(Get<CheckBox>(form, "CKWunderfizz").Checked);
                Assert.True(Get<CheckBox>(form, "CKWunderfizz").Enabled);
                Assert.True(Get<ComboBox>(form, "CBStyleHUD").Enabled);
                Assert.Equal(1, Get<ComboBox>(form, "CBPAP").SelectedIndex);
                Assert.False(Get<CheckBox>(form, "CKIWHUD").Checked);
            }
        }

        [Fact]
        public void DependentFields_FollowWhatGovernsThem()
        {
            using (frmMenu form = Open("/tmp/"))
            {
                // Two clicks in a row show that GB_Menus follows the box both on and off, not just
                // the first time.
                Click(Get<CheckBox>(form, "CkMenus"));
                Assert.True(Get<GroupBox>(form, "GB_Menus").Enabled);
                Click(Get<CheckBox>(form, "CkMenus"));
                Assert.False(Get<GroupBox>(form, "GB_Menus").Enabled);

                Click(Get<CheckBox>(form, "CKZombieCounter"));
                Assert.True(Get<ComboBox>(form, "CBCounterColor").Enabled);

                // Setting Checked directly is enough here, so the end-game fields follow a change
                // of the value itself, not only a click.
                Get<CheckBox>(form, "CKEndGame").Checked = true;
                Assert.True(Get<TextBox>(form, "TxtEndPoints").Enabled);
                Assert.True(Get<TextBox>(form, "TxtEndVictory").Enabled);

                // The intro text boxes start disabled and open as soon as CBIntro leaves index 0;
                // the first and third are checked as samples.
                Assert.False(Get<TextBox>(form, "TxtIntro_1").Enabled);
                Get<ComboBox>(form, "CBIntro").SelectedIndex = 1;
                Assert.True(Get<TextBox>(form, "TxtIntro_1").Enabled);
                Assert.True(Get<TextBox>(form, "TxtIntro_3").Enabled);

                // CBStyleHUD starts at 0 under perk set 1, and clicking CKIWHUD moves it to 1, so
                // the HUD style follows that box.
                Get<ComboBox>(form, "CBModPerks").SelectedIndex = 1;
                Assert.Equal(0, Get<ComboBox>(form, "CBStyleHUD").SelectedIndex);
                Click(Get<CheckBox>(form, "CKIWHUD"));
                Assert.Equal(1, Get<ComboBox>(form, "CBStyleHUD").SelectedIndex);
            }
        }

        [Fact]
        public void Vision_LoadsThePreviewOfTheChosenVision()
        {
            using (frmMenu form = Open("/tmp/"))
            {
                PictureBox preview = Get<PictureBox>(form, "PBVision");
                System.Drawing.Image first = preview.Image;
                Assert.NotNull(first);
                Get<ComboBox>(form, "CBVision").SelectedItem = "zombie_theater";
                Assert.NotNull(preview.Image);
                // Only identity is compared: picking another vision must put a new Image object
                // into PBVision, not keep the first one.
                Assert.NotSame(first, preview.Image);
            }
        }

        [Fact]
        public void Settings_UpdateConfiguracionWritesEachSettingOnItsLine()
        {
            using (frmMenu form = Open("/tmp/"))
            {
                // Configuraciones is a private instance field, so reflection sets it to known
                // values and the test can check exactly what UpdateConfiguracion writes.
                typeof(frmMenu).GetField("Configuraciones", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(form, new[] { "/mod/tools/", "esp", "dark" });
                form.UpdateConfiguracion();
                Assert.Equal(new[] { "/mod/tools/", "esp", "dark" }, File.ReadAllLines(SettingsFile));
            }
        }
    }
}
