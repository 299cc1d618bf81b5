/*
 * Holds the menu form's helpers and event handlers. Some helpers edit GSC script text, held as a
 * List<string> of lines, by finding the first line that contains a given fragment. Another copies
 * a folder tree, and the handlers keep dependent controls enabled, checked or relabeled as options
 * change. Settings live in the Configuraciones array: index 0 is the root folder, 1 the language
 * and 2 the theme. Each change is written to settings.config by UpdateConfiguracion, and language
 * or theme changes then restart the application, except while firstLoad is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BO1_Maps
{
    public partial class frmMenu : Form
    {
        //Personalizar codigo se la gsc 
        public void removeGSC(ref List<string> gsc, string line, int count)
        {
            // Only the first matching line counts, and count lines are removed starting at it:
            // with five lines, a match at index 2 and count 2, indices 2 and 3 go. No match leaves
            // the list unchanged, and a count that runs past the end makes RemoveRange throw.
            for (int i = 0, l = gsc.Count; i < l; i++)
            {
                if (gsc[i].Contains(line))
                {
                    gsc.RemoveRange(i, count);
                    break; //Return/Exit for
                }
            }
        }
        public void addGSC(ref List<string> gsc, string line, List<string> new_lines)
        {
            // new_lines are inserted once, before the first line that contains the text.
            for (int i = 0, l = gsc.Count; i < l; i++)
            {
                if (gsc[i].Contains(line))
                {
                    // After the insertion the matched line sits at i + new_lines.Count, so
                    // stopping here keeps the block from being inserted a second time.
                    gsc.InsertRange(i, new_lines);
                    break; //Return/Exit for
                }
            }
        }
        public void addGSCByIndex(ref List<string> gsc, int index, string[] new_lines)
        {
            // index may range from 0 to gsc.Count; any other value makes InsertRange throw.
            gsc.InsertRange(index, new_lines);
        }
        public void replaceGSC(ref List<string> gsc, string line, string new_line)
        {
            for (int i = 0, l = gsc.Count; i < l; i++)
            {
                if (gsc[i].Contains(line))
                {
                    // Every occurrence of the fragment within this one line is replaced, so
                    // "a_b_a" with "a" changed to "x" becomes "x_b_x", while later matching lines
                    // stay untouched.
                    gsc[i] = gsc[i].Replace(line, new_line);
                    break; //Return/Exit for
                }
            }
        }

        /// <summary>
        /// Copies the whole tree under origen into destino, creating destino when needed, with
        /// files first and then each subfolder by recursion. Files of the same name already in the
        /// target are overwritten because CopyTo is called with true.
        /// </summary>
        public static void CopiarDirectorio(DirectoryInfo origen, DirectoryInfo destino)
        {
            if (!destino.Exists)
            {
                destino.Create();
            }

            // Obtenemos los archivos
            foreach (FileInfo archivos in origen.EnumerateFiles())
            {
                archivos.CopyTo(Path.Combine(destino.FullName, archivos.Name), true);
            }

            // Y aplicamos recursividad con cada subdirectorio que encontremos
            foreach (DirectoryInfo directory in origen.EnumerateDirectories())
            {
                // Creamos la ruta con la información actual
                string target = Path.Combine(destino.FullName, directory.Name);
                // Iniciamos la recursividad
                CopiarDirectorio(directory, new DirectoryInfo(target));
            }
        }
        /// <summary>
        /// Unchecking CkMenus and disabling GB_Menus together keeps the same pairing that
        /// CkMenus_Click enforces.
        /// </summary>
        public void limpiarMapa()
        {
            TxtMapName.Text = "";
            CkMenus.Checked = false;
            GB_Menus.Enabled = false;
            txtMenuLevel.Text = "";
            txtMenuPreview.Text = "";
        }
        private void createdToolTip(Control control, string title, string text)
        {
            // A new ToolTip is created on every call; IsBalloon draws it as a balloon and
            // ShowAlways lets it appear even when the form is not active.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.ToolTipTitle = title;
            toolTip1.UseFading = true;
            toolTip1.UseAnimation = true;
            toolTip1.IsBalloon = true;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(control, text);
        }



        private void CkMenus_Click(object sender, EventArgs e)
        {
            if (CkMenus.Checked) GB_Menus.Enabled = true;
            else GB_Menus.Enabled = false;
        }

        private void CBLenguaje_SelectedIndexChanged(object sender, EventArgs e)
        {
            // firstLoad skips saving while the form sets its initial selection, which would
            // otherwise save and restart at once.
            if (!firstLoad)
            {
                // Index 0 stores "esp" and any other index stores "eng"; the setting is written
                // before Restart so it is on disk when the process starts again.
                Configuraciones[1] = CBLenguaje.SelectedIndex == 0 ? "esp" : "eng";
                UpdateConfiguracion();
                Application.Restart();
            }

        }

        private void BtnChangeFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            // Show the FolderBrowserDialog.  
            DialogResult result = FolderBrowser.ShowDialog();
            if (result == DialogResult.OK)
            {
                // A trailing backslash is appended so the stored path ends in a separator, and the
                // setting, the text box and RootFolder are kept in step before saving.
                Configuraciones[0] = FolderBrowser.SelectedPath + "\\";
                TxtRootFolder.Text = Configuraciones[0];
                RootFolder = Configuraciones[0];
                UpdateConfiguracion();
            }
        }

        public void UpdateConfiguracion()
        {
            // Passing false overwrites the file, so after each call it holds just the current
            // entries, one per line in array order.
            using (StreamWriter writetext = new StreamWriter(Application.StartupPath + "\\settings.config", false))
            {
                for (int i = 0; i < Configuraciones.Length; i++)
                {
                    writetext.WriteLine(Configuraciones[i]);
                }
                writetext.Close();
            }
        }

        private void CKZombieCounter_Click(object sender, EventArgs e)
        {
            if (CKZombieCounter.Checked) CBCounterColor.Enabled = true;
            else CBCounterColor.Enabled = false;
        }

        private void CBModPerks_SelectedIndexChanged(object sender, EventArgs e)
        {
            int modPerks = CBModPerks.SelectedIndex;
            // Modes 0 and 1 share the standard perk names, while mode 2 uses its own set and
            // leaves the fourth extra without a name.
            GBModBO2.Text = modPerks == 0 ? "Default Perks" : modPerks == 1 ? "BO2 - BO3 Perks" : "Candy Perks";
            LblPerk_Double.Text = modPerks == 0 || modPerks == 1 ? "Double Tap II" : "Bang Bangs";
            LblPerk_Jugg.Text = modPerks == 0 || modPerks == 1 ? "Jugger-Nog" : "Tuff Nuff";
            LblPerk_Revive.Text = modPerks == 0 || modPerks == 1 ? "Quick Revive" : "Up N Atoms";
            LblPerk_Speed.Text = modPerks == 0 || modPerks == 1 ? "Speed Cola" : "Quickies";
            LblPerk_Marathon.Text = modPerks == 0 || modPerks == 1 ? "Stamin-Up" : "Racin Stripes";
            LblPerk_PHD.Text = modPerks == 0 || modPerks == 1 ? "PHD Flopper" : "Bombstoppers";
            LblPerk_DeadShot.Text = modPerks == 0 || modPerks == 1 ? "Deadshot D" : "Deadeye Dewdrops";
            LblPerk_Mule.Text = modPerks == 0 || modPerks == 1 ? "Mule Kick" : "Mule Munchies";
            LblPerk_Extra1.Text = modPerks == 0 || modPerks == 1 ? "Electric Cherry" : "Blue Bolts";
            LblPerk_Extra2.Text = modPerks == 0 || modPerks == 1 ? "Vulture Aid" : "Slappy Taffy";
            LblPerk_Extra3.Text = modPerks == 0 || modPerks == 1 ? "Widow's Wine" : "Change Chews";
            LblPerk_Extra4.Text = modPerks == 0 || modPerks == 1 ? "Tombstone Soda" : "";

            // Each mode change re-checks the eight base perks and clears the four extras.
            CKPerk_DoubleTap.Checked = true;
            CKPerk_Jugg.Checked = true;
            CKPerk_Revive.Checked = true;
            CKPerk_Speed.Checked = true;
            CKPerk_Marathon.Checked = true;
            CKPerk_PHD.Checked = true;
            CKPerk_DeadShot.Checked = true;
            CKPerk_Mule.Checked = true;

            // Extras 1 to 3 are usable in modes 1 and 2; extra 4 is usable only in mode 1 and is
            // hidden in mode 2.
            CKPerk_Extra1.Enabled = modPerks == 0 ? false : true;
            CKPerk_Extra1.Checked = false;
            CKPerk_Extra2.Enabled = modPerks == 0 ? false : true;
            CKPerk_Extra2.Checked = false;
            CKPerk_Extra3.Enabled = modPerks == 0 ? false : true;
            CKPerk_Extra3.Checked = false;
            CKPerk_Extra4.Enabled = modPerks == 1 ? true : false;
            CKPerk_Extra4.Checked = false;
            CKPerk_Extra4.Visible = modPerks == 2 ? false : true;

            CBImageHUD.Enabled = modPerks == 2 ? false : true;
            CBStyleHUD.Enabled = modPerks == 1 ? true : false;

            CKWunderfizz.Checked = modPerks == 0 ? false : true;
            CKWunderfizz.Enabled = modPerks == 0 ? false : true;

            // Mode 2 selects box entry 4 and the other modes select the entry equal to the mode,
            // while CBPAP always takes the mode index.
            CBMistery_Box.SelectedIndex = modPerks == 2 ? 4 : modPerks;
            CBPAP.SelectedIndex = modPerks;

            // CKIWHUD is disabled in mode 0 and checked by default only in mode 2.
            CKIWHUD.Enabled = modPerks == 0 ? false : true;
            CKIWHUD.Checked = modPerks == 2 ? true : false;
        }

        private void CKEndGame_CheckedChanged(object sender, EventArgs e)
        {
            TxtEndPoints.Enabled = CKEndGame.Checked ? true : false;
            TxtEndVictory.Enabled = CKEndGame.Checked ? true : false;
        }

        private void CBVision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads preview\<selected text>.jpg under the startup folder; Image.FromFile throws if
            // that file does not exist.
            PBVision.Image = Image.FromFile(Path.Combine(Application.StartupPath, "preview", CBVision.Text + ".jpg"));
        }

        private void CBIntro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the entry at index 1 enables the three intro text boxes.
            TxtIntro_1.Enabled = CBIntro.SelectedIndex == 1 ? true : false;
            TxtIntro_2.Enabled = CBIntro.SelectedIndex == 1 ? true : false;
            TxtIntro_3.Enabled = CBIntro.SelectedIndex == 1 ? true : false;
        }

        private void CBTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstLoad)
            {
                // Follows the same save-then-restart order as the language handler: index 0 stores
                // "light" and any other index stores "dark".
                Configuraciones[2] = CBTheme.SelectedIndex == 0 ? "light" : "dark";
                UpdateConfiguracion();
                Application.Restart();
            }
        }

        private void CKIWHUD_Click(object sender, EventArgs e)
        {
            if (CKIWHUD.Checked)
            {
                // Checking the box forces CBStyleHUD to entry 1, while unchecking leaves the style
                // as it was.
                CBStyleHUD.SelectedIndex = 1;
            }
        }

        private void btnCreateMap_Click(object sender, EventArgs e)
        {
            // GenerateMap runs only when the user answers Yes; the prompt and its caption come
            // from lstMensajes.
            DialogResult result = MessageBox.Show(lstMensajes["start_create"], lstMensajes["start_create_caption"], MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                GenerateMap();
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not when called with
            // disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
