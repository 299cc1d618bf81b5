/*
 * Builds a zombie map project from the form's settings. After checking the map name, it deletes
 * and recreates mods\zombie_<name> under RootFolder, then fills it and the shared raw, map_source,
 * zone_source and soundaliases folders from files under the application's template folder.
 * Template scripts are read into line lists up front, edited in memory by removeGSC and replaceGSC
 * as each option group runs, and written out together in the generate section, so every option
 * step must come before it. Two '|'-separated strings on the mapa field gather mod.csv entries and
 * sound alias rows, and both are flushed last. Any exception ends the run with a message box, and
 * nothing already written is undone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using BO1_Maps.Properties;

namespace BO1_Maps
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Runs one full generation from the current control values. It takes no arguments and
        /// returns nothing, leaving its result on disk and in the mapa field. Combo boxes are
        /// tested by SelectedIndex, so reordering their items in the designer changes which branch
        /// each choice takes.
        /// </summary>
        public void GenerateMap()
        {
            // Only an exactly empty box is rejected here; the name is trimmed and lower-cased
            // afterwards. On this path nothing is created or deleted, and mapa keeps its previous
            // value.
            if(TxtMapName.Text == "")
            {
                MessageBox.Show(lstMensajes["error_mapname"], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TxtMapName.Focus();
            } else
            {
                // Everything from here to the success message sits in one try. A missing template
                // file, a combo index out of range or a locked output file ends the run at that
                // step. Files and folders produced before the failure stay on disk, and the
                // previous mod folder may already be gone.
                try
                {
                    // mapa is a form field, so each run starts from a new CustomMap, and entries
                    // appended to Mod and SoundAssets in an earlier run stay with the old object.
                    // Example: "  Test " gives Name "test" and FullName "zombie_test", and the
                    // upper-cased Name "TEST" is what the menu templates receive.
                    mapa = new CustomMap
                    {
                        FullName = "zombie_" + TxtMapName.Text.Trim().ToLower(),
                        Name = TxtMapName.Text.Trim().ToLower()
                    };
                    // Menu files are generated only when this box is ticked, and in that case the
                    // level title and description boxes are required as well.
                    if (CkMenus.Checked)
                    {
                        // These checks run before the mod folder is wiped, so a warning leaves
                        // the previous map's files in place.
                        if (txtMenuLevel.Text == "")
                        {
                            MessageBox.Show(lstMensajes["error_mapname"], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtMenuLevel.Focus();
                            // Returning here leaves mapa replaced by the new object but touches no
                            // file on disk.
                            return;
                        } else if (txtMenuPreview.Text == "")
                        {
                            MessageBox.Show(lstMensajes["error_mapname_descripcion"], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtMenuPreview.Focus();
                            return;
                        }
                    }
                    // Crear Directorio
                    if (!Directory.Exists(RootFolder + "mods\\")) Directory.CreateDirectory(RootFolder + "mods\\");
                    // RootFolder is joined with no separator, so it has to end with one. An
                    // existing mod folder of the same name is deleted recursively, which makes
                    // each run a full rebuild: anything placed by hand inside mods\zombie_<name>
                    // is lost. Outputs written to raw, map_source, zone_source, source_data and
                    // bin are not removed here; they are overwritten file by file later.
                    if (Directory.Exists(RootFolder + "mods\\" + mapa.FullName)) Directory.Delete(RootFolder + "mods\\" + mapa.FullName, true);
                    // The fresh, empty folder is the target that every later copy and write under
                    // the mod path expects.
                    Directory.CreateDirectory(RootFolder + "mods\\" + mapa.FullName);
                    // Map ENTRIES
                    if (CkMenus.Checked)
                    {
                        // MOD
                        string readMod = File.ReadAllText(Application.StartupPath + @"\template\mod.arena");
                        // MAPNAME_FULL must be replaced before MAPNAME, because MAPNAME is a
                        // prefix of it. With the name test, the first pass yields zombie_test; in
                        // the other order, MAPNAME_FULL would turn into TEST_FULL.
                        readMod = readMod.Replace("MAPNAME_FULL", mapa.FullName).Replace("MAPNAME", mapa.Name.ToUpper());
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\mod.arena", readMod);
                        // STR
                        if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\localizedstrings")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\localizedstrings");
                        // The localizedstrings folder made just before is needed by the write
                        // below, since File.WriteAllText does not create missing directories.
                        string readStr = File.ReadAllText(Application.StartupPath + @"\template\localizedstrings\mod.str");
                        // The longer markers MAPNAME_TITLE and MAPNAME_DESC are replaced before
                        // MAPNAME for the same prefix reason. The title and description come from
                        // the two menu boxes with surrounding spaces trimmed; for example, the
                        // title " My Map " is written as "My Map".
                        readStr = readStr.Replace("MAPNAME_TITLE", txtMenuLevel.Text.Trim()).Replace("MAPNAME_DESC", txtMenuPreview.Text.Trim()).Replace("MAPNAME", mapa.Name.ToUpper());
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\localizedstrings\mod.str", readStr);
                        // MAPTABLE
                        if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\maps")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\maps");
                        string readMapTable = File.ReadAllText(Application.StartupPath + @"\template\maps\mapsTable.csv");
                        // Same prefix-safe order as in mod.arena: MAPNAME_FULL first, then MAPNAME
                        // with the upper-cased name.
                        readMapTable = readMapTable.Replace("MAPNAME_FULL", mapa.FullName).Replace("MAPNAME", mapa.Name.ToUpper());
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\mapsTable.csv", readMapTable);
                        // PREVIEW
                        if (CKGDT.Checked)
                        {
                            // source_data sits directly under RootFolder, outside the mod folder,
                            // so it is created on demand rather than rebuilt with the mod.
                            if (!Directory.Exists(RootFolder + "source_data")) Directory.CreateDirectory(RootFolder + "source_data");
                            string readImgGdt = File.ReadAllText(Application.StartupPath + @"\template\source_data\preview_mapname.gdt");
                            // Both image names inside the gdt are renamed per map. Example: for
                            // zombie_test, preview_mapname becomes preview_zombie_test and
                            // loadscreen_mapname becomes loadscreen_zombie_test, matching the
                            // output file name written next.
                            readImgGdt = readImgGdt.Replace("preview_mapname", "preview_" + mapa.FullName).Replace("loadscreen_mapname", "loadscreen_" + mapa.FullName);
                            File.WriteAllText(RootFolder + @"source_data\preview_" + mapa.FullName + ".gdt", readImgGdt);
                            // The load screen entry is listed only when a gdt is generated under
                            // source_data. That file sits outside the mod folder, so it is not
                            // removed by the delete above.
                            mapa.Mod += "|//Menu Load Screen|material,preview_" + mapa.FullName;
                        }
                        // Entries take the form type,name and are joined with '|'. The mod.csv
                        // writer at the end splits on '|' and writes each non-empty piece as its
                        // own line, so the //Menus piece becomes a comment heading. The preview
                        // material is listed here whether or not the gdt checkbox was ticked.
                        mapa.Mod += "|//Menus|stringtable,maps\\mapsTable.csv" + "|rawfile,mod.arena" + "|localize,mod" + "|material,preview_" + mapa.FullName;
                    }
                    // Copy
                    CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\aitype\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\aitype\"));
                    CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\animscripts\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\animscripts\"));
                    // File.Copy does not create directories, so animtrees must exist before
                    // generic_human.atr is copied. The Origins box, Shadows box, Origins and IW
                    // pack-a-punch and Wunderfizz branches later copy their .atr files into this
                    // same folder.
                    if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\animtrees")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\animtrees");
                    File.Copy(Application.StartupPath + @"\template\animtrees\generic_human.atr", RootFolder + @"mods\" + mapa.FullName + @"\animtrees\generic_human.atr", true);
                    CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\character\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\character\"));
                    if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\clientscripts")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\clientscripts");
                    if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\images")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\images");
                    // maps may already exist from the menu step. This covers runs without menus,
                    // since the utility script and every generated maps file are written into it.
                    if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\maps")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\maps");
                    if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\sound")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\sound");
                    if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\weapons")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\weapons");
                    // weapons\sp receives the perk bottle, widows grenade or candy perk weapon
                    // files in the perk branches; for other runs it is created empty.
                    if (!Directory.Exists(RootFolder + @"mods\" + mapa.FullName + @"\weapons\sp")) Directory.CreateDirectory(RootFolder + @"mods\" + mapa.FullName + @"\weapons\sp");
                    // Default images are copied only for perk modes 0 and 1; mode 2 gets the candy
                    // perk images in its own branch instead.
                    if (CBModPerks.SelectedIndex == 0 || CBModPerks.SelectedIndex == 1) CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\default\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    // utility
                    File.Copy(Application.StartupPath + @"\template\maps\shippuden_utility.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\shippuden_utility.gsc", true);
                    // Copy at File
                    List<string> template_gsc_template = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\template.gsc").ToList();
                    // The shared zombiemode list receives the starting points, hitmarker, timed
                    // game, end game text, sprint animations, custom power-up, HUD, perk init,
                    // box, pack-a-punch and wunderfizz edits.
                    List<string> template_gsc_global = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode.gsc").ToList();
                    // The spawner list collects the hitmarker, zombie speed, crawler, fog, custom
                    // power-up, candy and perk hook edits.
                    List<string> template_gsc_spawner = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_spawner.gsc").ToList();
                    List<string> template_gsc_powerups = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_powerups.gsc").ToList();
                    // The score list is read on every run, but it is written only for candy perks
                    // combined with the IW HUD.
                    List<string> template_gsc_score = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_score.gsc").ToList();
                    // The weapons list loses the minigun and widows grenade blocks, depending on
                    // the options chosen.
                    List<string> template_gsc_weapons = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_weapons.gsc").ToList();
                    // The client script list loses the gib blocks of every zombie type not chosen
                    // and, without the minigun, its minigun block.
                    List<string> template_csc_template = File.ReadAllLines(Application.StartupPath + "\\template\\clientscripts\\template.csc").ToList();
                    // The .map list receives the zombie actor and model names, perk machines, box
                    // and pack-a-punch prefabs and the vision entry, and it is written last among
                    // the script outputs.
                    List<string> template_map_template = File.ReadAllLines(Application.StartupPath + "\\template\\map_source\\template.map").ToList();
                    // ZOMBIE COUNTER
                    if (!CKZombieCounter.Checked)
                    {
                        // Each marker is paired with a fixed count that is hard-coded here, so the
                        // number has to stay in step with the template block it refers to. The
                        // same pattern holds for every removeGSC call below.
                        removeGSC(ref template_gsc_template, "ZOMBIE_COUNTER_THREAD", 2);
                        removeGSC(ref template_gsc_template, "ZOMBIE_COUNTER_FUNCTION", 52);
                    } else
                    {
                        // The combo index picks one of four colour tuples, and the same tuple is
                        // written for both the counter and its label. An index outside 0 to 3,
                        // including -1 when nothing is selected, throws and is reported by the
                        // catch.
                        string[] colors = { "( 1, 0, 0 )", "( 0, 0, 1 )", "( 0, 1, 0 )", "( 1, 0.5, 0 )" };
                        replaceGSC(ref template_gsc_template, "ZOMBIE_COUNTER_COLOR_COUNT", colors[CBCounterColor.SelectedIndex]);
                        replaceGSC(ref template_gsc_template, "ZOMBIE_COUNTER_COLOR_TEXT", colors[CBCounterColor.SelectedIndex]);
                    }
                    // HITMARKER
                    if (!CKHitmarker.Checked)
                    {
                        // Turning hitmarkers off touches three lists: the main script's shader
                        // precache, three blocks in the spawner script and one block in the shared
                        // zombiemode script. Here the marker is a literal script line instead of a
                        // placeholder name.
                        removeGSC(ref template_gsc_template, "precacheShader( \"bo4_hitmarker_white\" );", 2);
                        removeGSC(ref template_gsc_spawner, "ZOMBIE_SPAWNER_HITMARKER_DEATH_EVENT", 5);
                        removeGSC(ref template_gsc_spawner, "ZOMBIE_SPAWNER_HITMARKER_DAMAGE", 5);
                        removeGSC(ref template_gsc_spawner, "ZOMBIE_SPAWNER_HITMARKER_DAMAGE_ADS", 5);
                        removeGSC(ref template_gsc_global, "ZOMBIE_HITMARKER", 5);
                    } else
                    {
                        // Each sound alias row is appended with a leading '|'. The end-of-run
                        // writer splits on '|' and writes every piece, empty ones included, so the
                        // lone '|' added after a group becomes a blank line in the sound CSV.
                        // Example: "|a|b|" writes an empty line, then a, then b, then another
                        // empty line.
                        mapa.SoundAssets += "|MP_hit_alert,raw\\sound\\prj\\bullet\\headshot\\mp_hit_indication_3c.wav,,prj_headshot,,projectile,95,96,100,250,3250,3250,log2,default,allon,rdefault,5,priority,5,reject,-182,165,0,100,100,0.25,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,projectile,no,raw\\sound\\prj\\bullet\\headshot\\mp_hit_indication_3c.xm4,0,raw\\sound\\prj\\bullet\\headshot\\mp_hit_indication_3c.mp3,0,raw\\sound\\prj\\bullet\\headshot\\mp_hit_indication_3c.wav,0,cmn_projectiles,all";
                        mapa.SoundAssets += "|prj_bullet_impact_headshot_helmet_nodie,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_00.wav,,prj_headshot,,projectile,95,96,100,250,3250,3250,log2,default,allon,rdefault,5,priority,5,reject,-182,165,0,100,100,0.25,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,projectile,no,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_00.xm4,0,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_00.mp3,0,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_00.wav,0,cmn_projectiles,all";
                        mapa.SoundAssets += "|prj_bullet_impact_headshot_helmet_nodie,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_01.wav,,prj_headshot,,projectile,95,96,100,250,3250,3250,log2,default,allon,rdefault,5,priority,5,reject,-182,165,0,100,100,0.25,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,projectile,no,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_01.xm4,0,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_01.mp3,0,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_01.wav,0,cmn_projectiles,all";
                        mapa.SoundAssets += "|prj_bullet_impact_headshot_helmet_nodie,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_02.wav,,prj_headshot,,projectile,95,96,100,250,3250,3250,log2,default,allon,rdefault,5,priority,5,reject,-182,165,0,100,100,0.25,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,projectile,no,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_02.xm4,0,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_02.mp3,0,raw\\sound\\prj\\bullet\\headshot\\helmet_nd\\helmet_nd_02.wav,0,cmn_projectiles,all";
                        mapa.SoundAssets += "|";

                        // The two hitmarker materials join mod.csv, and the damage feedback script
                        // and hitmarker images are copied only in this branch.
                        mapa.Mod += "|//Hitmarkers|material,bo4_hitmarker_red" + "|material,bo4_hitmarker_white";
                        File.Copy(Application.StartupPath + @"\template\maps\_damagefeedback.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_damagefeedback.gsc", true);
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\hitmarkers\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    // WEAPON GLOW
                    if (!CKWeaponGlow.Checked)
                    {
                        // With glow off, its FX, thread and function blocks are removed from the
                        // main script; with glow on, only the weapon_glow FX entry is added to
                        // mod.csv.
                        removeGSC(ref template_gsc_template, "WEAPON_GLOW_FX", 2);
                        removeGSC(ref template_gsc_template, "WEAPON_GLOW_THREAD", 2);
                        removeGSC(ref template_gsc_template, "WEAPON_GLOW_FUNCTION", 19);
                    } else
                    {
                        mapa.Mod += "|//Weapon Glow" + "|fx,weapon_glow";
                    }
                    // LEES DOGS
                    if (CKDogs.Checked)
                    {
                        // When this box is checked, the dogs flag is flipped to false and the
                        // enable_dog_rounds call is commented out; unchecked leaves the template's
                        // dog setup as written. Both replacements need the exact template text,
                        // spaces included, to match.
                        replaceGSC(ref template_gsc_template, "level.dogs_enabled = true;", "level.dogs_enabled = false;");
                        replaceGSC(ref template_gsc_template, "maps\\_zombiemode_ai_dogs::enable_dog_rounds();", "//maps\\_zombiemode_ai_dogs::enable_dog_rounds();");
                    }
                    // NOVA CRAWNLERS
                    if (!CKNovaCrawlers.Checked) removeGSC(ref template_gsc_template, "DISABLED_NOVA_CRAWLERS", 5);
                    // INTRO
                    if (CBIntro.SelectedIndex == 0)
                    {
                        // Intro index 0 keeps the kino intro and drops the typewriter thread and
                        // function. Index 1 does the reverse and fills the three text lines, and
                        // index 2 drops both. Any other index leaves every intro marker in place.
                        removeGSC(ref template_gsc_template, "INTRO_TYPEWRITER_THREAD", 2);
                        removeGSC(ref template_gsc_template, "INTRO_TYPEWRITER_FUNCTION", 56);
                    }
                    else if (CBIntro.SelectedIndex == 1)
                    {
                        removeGSC(ref template_gsc_template, "INTRO_KINO_THREAD", 2);
                        // An empty first line falls back to "Tutorial Map"; the second and third
                        // lines are inserted as typed, even when they are empty.
                        replaceGSC(ref template_gsc_template, "INTRO_TEXT_1", TxtIntro_1.Text == "" ? "Tutorial Map" : TxtIntro_1.Text);
                        replaceGSC(ref template_gsc_template, "INTRO_TEXT_2", TxtIntro_2.Text);
                        replaceGSC(ref template_gsc_template, "INTRO_TEXT_3", TxtIntro_3.Text);
                        // Sonidos
                        mapa.SoundAssets += "|typewriter,raw\\sound\\typewriter\\type_00.wav,amb_1000,,,ambience,95,95,100,100,1000,1000,log2,default,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,2d,loaded,nonlooping,,1,0,95,,default,0,30,400,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\typewriter\\type_00.xm4,0,raw\\sound\\typewriter\\type_00.mp3,0,raw\\sound\\typewriter\\type_00.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|typewriter,raw\\sound\\typewriter\\type_01.wav,amb_1000,,,ambience,95,95,100,100,1000,1000,log2,default,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,2d,loaded,nonlooping,,1,0,95,,default,0,30,400,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\typewriter\\type_01.xm4,0,raw\\sound\\typewriter\\type_01.mp3,0,raw\\sound\\typewriter\\type_01.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|typewriter,raw\\sound\\typewriter\\type_02.wav,amb_1000,,,ambience,95,95,100,100,1000,1000,log2,default,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,2d,loaded,nonlooping,,1,0,95,,default,0,30,400,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\typewriter\\type_02.xm4,0,raw\\sound\\typewriter\\type_02.mp3,0,raw\\sound\\typewriter\\type_02.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|";
                        // The typewriter rows above name files under raw\sound\typewriter, and
                        // this copy puts the matching audio into the mod's sound folder.
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\sound\typewriter\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\sound\typewriter\"));
                    } else if(CBIntro.SelectedIndex == 2)
                    {
                        removeGSC(ref template_gsc_template, "INTRO_KINO_THREAD", 2);
                        removeGSC(ref template_gsc_template, "INTRO_TYPEWRITER_THREAD", 2);
                        removeGSC(ref template_gsc_template, "INTRO_TYPEWRITER_FUNCTION", 56);
                    }
                    // COIN
                    int validarNum;
                    // TryParse is used only as a check; the text is then parsed again with
                    // Convert.ToInt32, which accepts the same surrounding spaces, so both give the
                    // same number. Negative numbers pass. Example: " 2000 " gives 2000, while "2k"
                    // or an empty box gives the fallback.
                    if (Int32.TryParse(TxtPoints.Text.Trim(), out validarNum))
                    {
                        validarNum = Convert.ToInt32(TxtPoints.Text);
                    } else
                    {
                        // 555 is the starting points value used whenever the text is not a valid
                        // Int32, including numbers too large for it.
                        validarNum = 555;
                    }
                    // The starting points go into the shared zombiemode script, not the main map
                    // script.
                    replaceGSC(ref template_gsc_global, "ZOMBIE_START_POINTS", validarNum.ToString());
                    // WEATHER
                    if (CBClima.SelectedIndex == 0) // OFF
                    {
                        // Weather index 0 removes every rain and snow block. The counts differ per
                        // block and are tied to the template text.
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_CLASS", 2);
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_FX", 13);
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_THREAD", 2);
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_FUNCTION", 104);
                        removeGSC(ref template_gsc_template, "WEATHER_SNOW_FX", 2);
                        removeGSC(ref template_gsc_template, "WEATHER_SNOW_THREAD", 2);
                        removeGSC(ref template_gsc_template, "WEATHER_SNOW_FUNCTION", 20);
                    }
                    else if (CBClima.SelectedIndex == 1 || CBClima.SelectedIndex == 2 ) // RAIN
                    {
                        // SOUND
                        mapa.SoundAssets += "|rain_outside,raw\\sound\\amb\\weather\\rain\\outdoor\\stereo\\stereo_00.wav,evt_2d,,,ambience,97,97,100,0,0,0,default,default,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,2d,loaded,looping,,1,0,97,,quad,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\amb\\weather\\rain\\outdoor\\stereo\\stereo_00_l.xm4,0,raw\\sound\\amb\\weather\\rain\\outdoor\\stereo\\stereo_00_l.mp3,0,raw\\sound\\amb\\weather\\rain\\outdoor\\stereo\\stereo_00_l.wav,0,mpl_kowloon,all";
                        mapa.SoundAssets += "|rain_inside,raw\\sound\\amb\\weather\\rain\\indoor\\stereo\\stereo_l.wav,evt_2d,,,ambience,97,97,100,0,0,0,default,default,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,2d,loaded,looping,,1,0,97,,quad,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\amb\\weather\\rain\\indoor\\stereo\\stereo_l.xm4,0,raw\\sound\\amb\\weather\\rain\\indoor\\stereo\\stereo_l.mp3,0,raw\\sound\\amb\\weather\\rain\\indoor\\stereo\\stereo_l.wav,0,mpl_kowloon,all";
                        mapa.SoundAssets += "|";

                        // The thunder rows form a second group with their own closing '|', so a
                        // blank line also separates them from whatever follows.
                        mapa.SoundAssets += "|thunder_00,raw\\sound\\amb\\weather\\thunder\\thunder_00.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\amb\\weather\\thunder\\thunder_00.xm4,0,raw\\sound\\amb\\weather\\thunder\\thunder_00.mp3,0,raw\\sound\\amb\\weather\\thunder\\thunder_00.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|thunder_01,raw\\sound\\amb\\weather\\thunder\\thunder_01.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\amb\\weather\\thunder\\thunder_01.xm4,0,raw\\sound\\amb\\weather\\thunder\\thunder_01.mp3,0,raw\\sound\\amb\\weather\\thunder\\thunder_01.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|thunder_02,raw\\sound\\amb\\weather\\thunder\\thunder_02.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\amb\\weather\\thunder\\thunder_02.xm4,0,raw\\sound\\amb\\weather\\thunder\\thunder_02.mp3,0,raw\\sound\\amb\\weather\\thunder\\thunder_02.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|thunder_03,raw\\sound\\amb\\weather\\thunder\\thunder_03.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\amb\\weather\\thunder\\thunder_03.xm4,0,raw\\sound\\amb\\weather\\thunder\\thunder_03.mp3,0,raw\\sound\\amb\\weather\\thunder\\thunder_03.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|";
                        // WEATHER
                        mapa.Mod += "|//Weather|include,rain";
                        // Index 1 writes light and index 2 writes hard into the rain intensity
                        // marker.
                        replaceGSC(ref template_gsc_template, "WEATHER_RAIN_INTENSITY", CBClima.SelectedIndex == 1 ? "light" : "hard");
                        // The weather script and the amb sound folder are copied only for rain;
                        // the snow branch copies neither.
                        File.Copy(Application.StartupPath + @"\template\maps\_weather.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_weather.gsc", true);
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\sound\amb\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\sound\amb\"));
                        // Snow blocks are removed because rain was chosen, and the snow branch
                        // below removes the rain blocks in turn, so only the chosen weather
                        // survives.
                        removeGSC(ref template_gsc_template, "WEATHER_SNOW_FX", 2);
                        removeGSC(ref template_gsc_template, "WEATHER_SNOW_THREAD", 2);
                        removeGSC(ref template_gsc_template, "WEATHER_SNOW_FUNCTION", 20);
                    }
                    else if (CBClima.SelectedIndex == 3 || CBClima.SelectedIndex == 4) // SNOW
                    {
                        // Mod
                        mapa.Mod += "|//Weather|fx,env/weather/" + (CBClima.SelectedIndex == 3 ? "fx_snow_blizzard_light" : "fx_snow_blizzard_intense");
                        //SNOW
                        replaceGSC(ref template_gsc_template, "WEATHER_SNOW_INTENSITY", CBClima.SelectedIndex == 3 ? "fx_snow_blizzard_light" : "fx_snow_blizzard_intense");
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_CLASS", 2);
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_FX", 13);
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_THREAD", 2);
                        // Rain blocks are removed with the same counts used in the weather-off
                        // branch.
                        removeGSC(ref template_gsc_template, "WEATHER_RAIN_FUNCTION", 104);
                    }
                    // PLAYERS
                    if (CBPlayers.SelectedIndex == 0 || CBPlayers.SelectedIndex == 1)
                    {
                        // Indexes 0 and 1 fill the same four precache and setmodel markers. Index
                        // 0 uses one set of viewmodel arms and index 1 the other set, and only
                        // index 1 needs extra xmodels and images.
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_0", CBPlayers.SelectedIndex == 0 ? "viewmodel_usa_pow_arms" : "c_t7_dlchd_dempsey_waw_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_1", CBPlayers.SelectedIndex == 0 ? "viewmodel_rus_prisoner_arms" : "c_t7_zm_dlchd_nikolai_waw_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_2", CBPlayers.SelectedIndex == 0 ? "viewmodel_vtn_nva_standard_arms" : "c_t7_zm_dlchd_takeo_waw_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_3", CBPlayers.SelectedIndex == 0 ? "viewmodel_usa_hazmat_arms" : "c_t7_zm_dlchd_richtofen_waw_viewhands");

                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_0", CBPlayers.SelectedIndex == 0 ? "viewmodel_usa_pow_arms" : "c_t7_dlchd_dempsey_waw_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_1", CBPlayers.SelectedIndex == 0 ? "viewmodel_rus_prisoner_arms" : "c_t7_zm_dlchd_nikolai_waw_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_2", CBPlayers.SelectedIndex == 0 ? "viewmodel_vtn_nva_standard_arms" : "c_t7_zm_dlchd_takeo_waw_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_3", CBPlayers.SelectedIndex == 0 ? "viewmodel_usa_hazmat_arms" : "c_t7_zm_dlchd_richtofen_waw_viewhands");
                        // Only index 1 lists its four viewhand xmodels in mod.csv and copies the
                        // matching images; index 0's arms are not added here.
                        if (CBPlayers.SelectedIndex == 1)
                        {
                            mapa.Mod += "|//Players Models" + "|xmodel,c_t7_dlchd_dempsey_waw_viewhands" + "|xmodel,c_t7_zm_dlchd_nikolai_waw_viewhands" + "|xmodel,c_t7_zm_dlchd_takeo_waw_viewhands" + "|xmodel,c_t7_zm_dlchd_richtofen_waw_viewhands";
                            CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\chronicles_viewhands\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        }

                        // These two indexes keep none of the full-body character blocks: the
                        // PRIMIS, VICTIS, CIA and CDC model blocks are all removed. The PRIMIS and
                        // VICTIS precache blocks use a count of 5, while CIA and CDC use 2.
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_3", 3);
                    }
                    else if(CBPlayers.SelectedIndex == 2)
                    {
                        // Index 2 lists four viewhand and four full-body xmodels, keeps the PRIMIS
                        // model blocks and removes the VICTIS, CIA and CDC ones.
                        mapa.Mod += "|//Players Models" + "|xmodel,c_zom_dempsey_viewhands" + "|xmodel,c_zom_nikolai_viewhands" + "|xmodel,c_zom_takeo_viewhands" + "|xmodel,c_zom_richtofen_viewhands";
                        mapa.Mod += "|xmodel,c_zom_tomb_dempsey_fb_LOD0" + "|xmodel,c_zom_tomb_nikolai_fb_LOD0" + "|xmodel,c_zom_tomb_richtofen_fb_LOD0" + "|xmodel,c_zom_tomb_takeo_fb_LOD0";
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\primis\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_0", "c_zom_dempsey_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_1", "c_zom_nikolai_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_2", "c_zom_takeo_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_3", "c_zom_richtofen_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_0", "c_zom_dempsey_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_1", "c_zom_nikolai_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_2", "c_zom_takeo_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_3", "c_zom_richtofen_viewhands");

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_3", 3);
                    }
                    else if (CBPlayers.SelectedIndex == 3)
                    {
                        // Index 3 follows the same pattern with its own four characters: it keeps
                        // the VICTIS blocks and removes the PRIMIS, CIA and CDC ones.
                        mapa.Mod += "|//Players Models" + "|xmodel,c_zom_engineer_viewhands" + "|xmodel,c_zom_farmgirl_viewhands" + "|xmodel,c_zom_oldman_viewhands" + "|xmodel,c_zom_reporter_viewhands";
                        mapa.Mod += "|xmodel,c_zom_player_engineer_fb_LOD0" + "|xmodel,c_zom_player_farmgirl_fb_LOD0" + "|xmodel,c_zom_player_oldman_fb_LOD0" + "|xmodel,c_zom_player_reporter_dam_fb_LOD0";
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\victis\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_0", "c_zom_engineer_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_1", "c_zom_farmgirl_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_2", "c_zom_oldman_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_3", "c_zom_reporter_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_0", "c_zom_engineer_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_1", "c_zom_farmgirl_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_2", "c_zom_oldman_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_3", "c_zom_reporter_viewhands");

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_3", 3);
                    }
                    else if (CBPlayers.SelectedIndex == 4)
                    {
                        // Index 4 has a single viewhand model. Only precache slot 0 is filled,
                        // slots 1 to 3 are removed with a count of 1, and all four setmodel slots
                        // point to the same model. The CIA blocks stay, and the other three sets
                        // are removed.
                        mapa.Mod += "|//Players Models" + "|xmodel,c_zom_suit_viewhands" + "|xmodel,c_zom_player_cia_fb";
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\cia\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_0", "c_zom_suit_viewhands");
                        removeGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_1", 1);
                        removeGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_2", 1);
                        removeGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_3", 1);
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_0", "c_zom_suit_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_1", "c_zom_suit_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_2", "c_zom_suit_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_3", "c_zom_suit_viewhands");

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CDC_3", 3);
                    }
                    else if (CBPlayers.SelectedIndex == 5)
                    {
                        // Index 5 mirrors index 4 with the hazmat viewhands, keeping the CDC
                        // blocks and removing the other three sets.
                        mapa.Mod += "|//Players Models" + "|xmodel,c_zom_hazmat_viewhands" + "|xmodel,c_zom_player_cdc_fb";
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\cdc\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_0", "c_zom_hazmat_viewhands");
                        removeGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_1", 1);
                        removeGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_2", 1);
                        removeGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_PRECACHE_3", 1);
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_0", "c_zom_hazmat_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_1", "c_zom_hazmat_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_2", "c_zom_hazmat_viewhands");
                        replaceGSC(ref template_gsc_template, "PLAYERS_VIEWHANDS_SETMODEL_3", "c_zom_hazmat_viewhands");

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_PRIMIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_VICTIS_3", 3);

                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_PRECACHE", 2);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_0", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_1", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_2", 3);
                        removeGSC(ref template_gsc_template, "PLAYERS_MODEL_CIA_3", 3);
                    }
                    // TIMED
                    if (!CKTimedGame.Checked)
                    {
                        // Without timed gameplay, only its thread is removed and the
                        // ccm_timed_gameplay script is not copied.
                        removeGSC(ref template_gsc_template, "TIMED_GAMEPLAY_THREAD", 2);
                    } else
                    {
                        // Timed mode comments out the round start and round end music calls in the
                        // shared script by exact-text replacement, so a spacing change in the
                        // template would leave them active.
                        replaceGSC(ref template_gsc_global, "level thread maps\\_zombiemode_audio::change_zombie_music( \"round_start\" );", "//level thread maps\\_zombiemode_audio::change_zombie_music( \"round_start\" );");
                        replaceGSC(ref template_gsc_global, "level thread maps\\_zombiemode_audio::change_zombie_music( \"round_end\" );", "//level thread maps\\_zombiemode_audio::change_zombie_music( \"round_end\" );");
                        // The timed gameplay script is copied only in this branch.
                        File.Copy(Application.StartupPath + @"\template\maps\ccm_timed_gameplay.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\ccm_timed_gameplay.gsc", true);
                    }
                    // END GAME
                    if (!CKEndGame.Checked)
                    {
                        // When end game is off, its thread and function blocks are removed and the
                        // cost and victory text markers are left untouched.
                        removeGSC(ref template_gsc_template, "END_GAME_THREAD", 4);
                        removeGSC(ref template_gsc_template, "END_GAME_FUNCTION", 43);

                    } else
                    {
                        // validarNum is reused from the starting points, but it is overwritten
                        // here on both paths, so the earlier value does not carry over. Example:
                        // "75000" gives 75000, and anything non-numeric gives 50000.
                        if (Int32.TryParse(TxtEndPoints.Text.Trim(), out validarNum))
                        {
                            validarNum = Convert.ToInt32(TxtEndPoints.Text);
                        }
                        else
                        {
                            validarNum = 50000;
                        }
                        replaceGSC(ref template_gsc_template, "END_GAME_COST", validarNum.ToString());
                        // The victory text is inserted as typed into the shared script, while the
                        // cost goes into the main script.
                        replaceGSC(ref template_gsc_global, "END_GAME_TEXT", TxtEndVictory.Text);
                    }
                    // ZOMBIE TYPE
                    string[] actors = new string[] {
                        "actor_zombie_ger_zombie",
                        "BO1 Five",
                        "BO1 Ascension",
                        "BO1 Call of the Dead",
                        "actor_zombie_viet",
                        "actor_zombie_tranzit",
                        "actor_zombie_nuketown",
                        "actor_char_zombie_motd",
                        "actor_zombie_online_island",
                        "actor_zombie_cyborg",
                        "actor_zombie_minecraft" };
                    // actors, model, imagesHUD and numRemove are parallel arrays of eleven
                    // entries, indexed by the zombie type combo. Entries 1 to 3 in actors and
                    // model hold labels rather than asset names; those indexes take their own
                    // branches below and never read them.
                    string[] model = new string[] {
                        "char_ger_honorgd_fullbody",
                        "BO1 Five",
                        "BO1 Ascension",
                        "BO1 Call of the Dead",
                        "c_viet_zombie_vc_grunt",
                        "c_zom_zombie3_body05",
                        "c_zom_dlc0_zom_haz_body2",
                        "c_zom_guard_body",
                        "c_tourist_male_a_fullbody",
                        "c_zom_garbageman_body",
                        "c_zom_minecraft_body" };
                    // Folder names under template\images\zombies. Entry 0 is never read, because
                    // the default type copies no HUD images.
                    string[] imagesHUD = new string[] {
                        "default",
                        "five",
                        "ascension",
                        "callofdead",
                        "shangri",
                        "tranzit",
                        "nuketown",
                        "motd",
                        "online_island",
                        "online_cyborg",
                        "minecraft"};
                    // Per-type counts handed to removeGSC for each REGISTER_ZOMBIES_GIBS_<i> block
                    // in the client script.
                    int[] numRemove = new int[] { 1, 4, 4, 4, 5, 9, 5, 5, 7, 5, 1 };
                    //Images HUD
                    if (CBZombieType.SelectedIndex != 0) CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\zombies\" + imagesHUD[CBZombieType.SelectedIndex] + @"\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    // Every gib block except the chosen type's is removed from the client script.
                    // Example: with index 4, the loop removes blocks 0 to 3 and 5 to 10, each with
                    // its own count from numRemove, and keeps block 4.
                    for (int i = 0; i < actors.Length; i++)
                    {
                        if (i != CBZombieType.SelectedIndex)
                        {
                            removeGSC(ref template_csc_template, "REGISTER_ZOMBIES_GIBS_" + i, numRemove[i]);
                        }
                    }
                    if (CBZombieType.SelectedIndex == 1) // Five
                    {
                        // The Five type rotates three actor and model pairs through the ten map
                        // slots. Slots 1, 4, 7 and 10 get the military police pair, slots 2, 5 and
                        // 8 the office worker pair, and slots 3, 6 and 9 the scientist pair.
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_1", "actor_zombie_usa_zombie_militarypolice");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_1", "c_usa_pent_zombie_militarypolice_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_2", "actor_zombie_usa_zombie_officeworker");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_2", "c_usa_pent_zombie_officeworker_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_3", "actor_zombie_usa_zombie_scientist");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_3", "c_usa_pent_zombie_scientist_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_4", "actor_zombie_usa_zombie_militarypolice");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_4", "c_usa_pent_zombie_militarypolice_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_5", "actor_zombie_usa_zombie_officeworker");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_5", "c_usa_pent_zombie_officeworker_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_6", "actor_zombie_usa_zombie_scientist");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_6", "c_usa_pent_zombie_scientist_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_7", "actor_zombie_usa_zombie_militarypolice");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_7", "c_usa_pent_zombie_militarypolice_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_8", "actor_zombie_usa_zombie_officeworker");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_8", "c_usa_pent_zombie_officeworker_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_9", "actor_zombie_usa_zombie_scientist");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_9", "c_usa_pent_zombie_scientist_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_10", "actor_zombie_usa_zombie_militarypolice");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_10", "c_usa_pent_zombie_militarypolice_body");
                    }
                    else if (CBZombieType.SelectedIndex == 2) // Ascension
                    {
                        // Ascension uses the same three-way rotation with the cosmonaut, scientist
                        // and spetznaz pairs.
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_1", "actor_zombie_rus_zombie_cosmonaut");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_1", "c_zom_cosmo_cosmonaut_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_2", "actor_zombie_rus_zombie_scientist");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_2", "c_zom_cosmo_scientist_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_3", "actor_zombie_rus_zombie_spetznaz");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_3", "c_zom_cosmo_spetznaz_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_4", "actor_zombie_rus_zombie_cosmonaut");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_4", "c_zom_cosmo_cosmonaut_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_5", "actor_zombie_rus_zombie_scientist");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_5", "c_zom_cosmo_scientist_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_6", "actor_zombie_rus_zombie_spetznaz");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_6", "c_zom_cosmo_spetznaz_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_7", "actor_zombie_rus_zombie_cosmonaut");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_7", "c_zom_cosmo_cosmonaut_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_8", "actor_zombie_rus_zombie_scientist");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_8", "c_zom_cosmo_scientist_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_9", "actor_zombie_rus_zombie_spetznaz");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_9", "c_zom_cosmo_spetznaz_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_10", "actor_zombie_rus_zombie_cosmonaut");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_10", "c_zom_cosmo_cosmonaut_body");
                    }
                    else if (CBZombieType.SelectedIndex == 3) // Call of the Dead
                    {
                        // Call of the Dead rotates the barechest, scuba and soldier pairs the same
                        // way.
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_1", "actor_zombie_coast_zombie_barechest");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_1", "c_zom_barechest_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_2", "actor_zombie_coast_zombie_scuba");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_2", "c_zom_scuba_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_3", "actor_zombie_coast_zombie_soldier");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_3", "c_zom_soldier_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_4", "actor_zombie_coast_zombie_barechest");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_4", "c_zom_barechest_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_5", "actor_zombie_coast_zombie_scuba");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_5", "c_zom_scuba_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_6", "actor_zombie_coast_zombie_soldier");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_6", "c_zom_soldier_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_7", "actor_zombie_coast_zombie_barechest");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_7", "c_zom_barechest_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_8", "actor_zombie_coast_zombie_scuba");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_8", "c_zom_scuba_body");
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_9", "actor_zombie_coast_zombie_soldier");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_9", "c_zom_soldier_body");

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_10", "actor_zombie_coast_zombie_barechest");
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_10", "c_zom_barechest_body");
                    }
                    else
                    {
                        // The default index 0 and indexes 4 to 10 put one actor and one model from
                        // the arrays into all ten slots. Example: index 7 writes
                        // actor_char_zombie_motd and c_zom_guard_body into every slot.
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_1", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_1", model[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_2", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_2", model[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_3", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_3", model[CBZombieType.SelectedIndex]);

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_4", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_4", model[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_5", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_5", model[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_6", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_6", model[CBZombieType.SelectedIndex]);

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_7", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_7", model[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_8", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_8", model[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_9", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_9", model[CBZombieType.SelectedIndex]);

                        replaceGSC(ref template_map_template, "ACTOR_ZOMBIE_10", actors[CBZombieType.SelectedIndex]);
                        replaceGSC(ref template_map_template, "MODEL_ZOMBIE_10", model[CBZombieType.SelectedIndex]);
                    }
                    // Speed zombie
                    if (CBZombieWalking.SelectedIndex == 0) // Mixto
                    {
                        // Index 0 mixes walk, run and sprint and drops the ZOMBIE_SPRINT_BO2
                        // block. Index 1 keeps that block and uses run, run and sprint, and index
                        // 2 drops it and uses sprint for all three.
                        removeGSC(ref template_gsc_spawner, "ZOMBIE_SPRINT_BO2", 5);
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_1", "walk");
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_2", "run");
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_3", "sprint");
                    }
                    else if (CBZombieWalking.SelectedIndex == 1) // run / sprint
                    {
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_1", "run");
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_2", "run");
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_3", "sprint");
                    }
                    else if (CBZombieWalking.SelectedIndex == 2) // sprint
                    {
                        removeGSC(ref template_gsc_spawner, "ZOMBIE_SPRINT_BO2", 5);
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_1", "sprint");
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_2", "sprint");
                        replaceGSC(ref template_gsc_spawner, "ZOMBIE_SPEED_RAND_3", "sprint");
                    }
                    // The four sprint animation names come from the combo text, not its index, so
                    // a typed value is written as it is. These markers are in the shared script
                    // and are filled for every zombie speed choice.
                    replaceGSC(ref template_gsc_global, "AI_ZOMBIE_SPRINT_ANIM_1", CBZombieSprint_1.Text);
                    replaceGSC(ref template_gsc_global, "AI_ZOMBIE_SPRINT_ANIM_2", CBZombieSprint_2.Text);
                    replaceGSC(ref template_gsc_global, "AI_ZOMBIE_SPRINT_ANIM_3", CBZombieSprint_3.Text);
                    replaceGSC(ref template_gsc_global, "AI_ZOMBIE_SPRINT_ANIM_4", CBZombieSprint_4.Text);
                    // Type Eyes
                    if(CBTypeEyeFX.SelectedIndex == 1 || CBTypeEyeFX.SelectedIndex == 2)
                    {
                        // Eye index 1 takes the tranzit effect and index 2 the motd one; other
                        // indexes keep the stock eyes. The effect file is copied to raw\fx\misc
                        // under RootFolder, outside the mod folder, so that folder must already
                        // exist, and the copied file is not removed by the next rebuild.
                        mapa.Mod += "|fx,misc\\fx_zombie_eye_single";
                        File.Copy(Application.StartupPath + @"\template\fx\" + (CBTypeEyeFX.SelectedIndex == 1 ? "tranzit" : "motd") + @"\fx_zombie_eye_single.efx", RootFolder + @"raw\fx\misc\fx_zombie_eye_single.efx", true);
                    }
                    // Zombie Crawlers
                    replaceGSC(ref template_gsc_spawner, "ZOMBIE_CRAWLERS_ENABLE", CKZombieCrawlers.Checked ? "true" : "false");
                    // POWERUPS
                    mapa.Mod += "|//Power Ups";
                    // Unticked nuke, full ammo and carpenter each turn their exact include_powerup
                    // line into a script comment. Ticking them adds nothing to mod.csv, because no
                    // material is listed for them here.
                    if (!CKPoNuke.Checked) replaceGSC(ref template_gsc_template, "include_powerup( \"nuke\" );", "//include_powerup( \"nuke\" );");
                    // Insta-kill, double points and fire sale work the other way round: when
                    // ticked, they add their HUD material to mod.csv; when unticked, their include
                    // line is commented out.
                    if (CKPoInstaKill.Checked) mapa.Mod += "|material,specialty_instakill_zombies";
                    else replaceGSC(ref template_gsc_template, "include_powerup( \"insta_kill\" );", "//include_powerup( \"insta_kill\" );");
                    if (CKPoDoublePoints.Checked) mapa.Mod += "|material,specialty_doublepoints_zombies";
                    else replaceGSC(ref template_gsc_template, "include_powerup( \"double_points\" );", "//include_powerup( \"double_points\" );");
                    if (!CKPoAmmo.Checked) replaceGSC(ref template_gsc_template, "include_powerup( \"full_ammo\" );", "//include_powerup( \"full_ammo\" );");
                    if (!CKPoCarpenter.Checked) replaceGSC(ref template_gsc_template, "include_powerup( \"carpenter\" );", "//include_powerup( \"carpenter\" );");
                    if (CKPo_FireSale.Checked) mapa.Mod += "|material,specialty_firesale_zombies";
                    else replaceGSC(ref template_gsc_template, "include_powerup( \"fire_sale\" );", "//include_powerup( \"fire_sale\" );");
                    if (CKPo_Minigun.Checked)
                    {
                        // The minigun include starts out commented in the template, so ticking it
                        // removes the // prefix and adds its icon and weapon entries. Unticked, it
                        // removes minigun blocks from the weapons, main and client scripts
                        // instead.
                        replaceGSC(ref template_gsc_template, "//include_powerup( \"minigun\" );", "include_powerup( \"minigun\" );");
                        mapa.Mod += "|material,zom_icon_minigun" + "|weapon,sp/minigun_zm";
                    } else
                    {
                        removeGSC(ref template_gsc_weapons, "POWER_UP_MINIGUN", 2);
                        removeGSC(ref template_gsc_template, "POWER_UP_MINIGUN", 3);
                        removeGSC(ref template_csc_template, "POWER_UP_MINIGUN", 3);
                    }
                    // CUSTOM POWERUPS
                    if (CKPo_BonusPoints.Checked || CKPo_PapGun.Checked || CKPo_Perk.Checked || CKPo_Invulnerability.Checked || CKPo_Speed.Checked || CKPo_Thunder.Checked || CKPo_Umlimited.Checked)
                    {
                        // Ticking any one of the seven custom power-ups switches on the whole
                        // custom set. Every effect, material and model is listed in mod.csv
                        // regardless of which boxes were ticked, and each script flag then enables
                        // or disables its own power-up.
                        mapa.Mod += "|//Custom Power Ups";
                        mapa.Mod += "|fx,IW\\fx_zombie_head_fire";
                        mapa.Mod += "|fx,IW\\fx_zombie_head_fire_blue";
                        mapa.Mod += "|fx,IW\\fx_zombie_head_fire_green";
                        mapa.Mod += "|fx,IW\\fx_zombie_head_fire_pink";
                        mapa.Mod += "|material,specialty_custom_invincible";
                        mapa.Mod += "|material,specialty_custom_thunder";
                        mapa.Mod += "|material,specialty_custom_speed";
                        mapa.Mod += "|material,specialty_custom_unlimited";
                        mapa.Mod += "|xmodel,zombie_icon_pap_gun";
                        // Candy perk mode 2 uses the candy icon model and the other modes use the
                        // perk icon. The same choice is written into the script marker below, so
                        // mod.csv and the script agree.
                        mapa.Mod += CBModPerks.SelectedIndex == 2 ? "|xmodel,zombie_icon_candy" : "|xmodel,zombie_icon_perk";
                        mapa.Mod += "|xmodel,zombie_icon_invulnerability";
                        mapa.Mod += "|xmodel,zombie_icon_boots";
                        mapa.Mod += "|xmodel,zombie_icon_thunder";
                        mapa.Mod += "|xmodel,zombie_icon_unlimited_ammo";
                        mapa.Mod += "|xmodel,zombie_z_money_icon";
                        // File
                        List<string> template_gsc_custom_powerups = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_custom_powerups.gsc").ToList();
                        // Each checkbox becomes the literal true or false in the custom power-up
                        // script. The marker spelling UMLIMITED has to match the template as
                        // written.
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_POINTS_ENABLE", CKPo_BonusPoints.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_PAPGUN_ENABLE", CKPo_PapGun.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_PERK_ENABLE", CKPo_Perk.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_INVULNERABILITY_ENABLE", CKPo_Invulnerability.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_SPEED_ENABLE", CKPo_Speed.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_THUNDER_ENABLE", CKPo_Thunder.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_UMLIMITED_ENABLE", CKPo_Umlimited.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_UP_PERK_MODEL", CBModPerks.SelectedIndex == 2 ? "zombie_icon_candy" : "zombie_icon_perk");
                        // POWERUP FREE PERKS
                        if (CBModPerks.SelectedIndex == 0)
                        {
                            // Perk mode 0 hands the free perk power-up to the function in
                            // _zombiemode_powerups and removes the local FREE_PERK_FUNCTION block.
                            // Modes 1 and 2 keep the local function and point it at the perks
                            // script of the chosen mode.
                            replaceGSC(ref template_gsc_custom_powerups, "//FREE_PERK_THREAD", "level thread maps\\_zombiemode_powerups::free_perk_powerup( self );");
                            removeGSC(ref template_gsc_custom_powerups, "FREE_PERK_FUNCTION", 16);
                        } else
                        {
                            replaceGSC(ref template_gsc_custom_powerups, "//FREE_PERK_THREAD", "level thread free_perk_powerup();");
                            // Mode 2 gives perks through the candy perks script and mode 1 through
                            // the custom perks script; these names match the scripts written in
                            // the perk branches below.
                            replaceGSC(ref template_gsc_custom_powerups, "CUSTOM_POWER_THREAD_GIVE_PERK", CBModPerks.SelectedIndex == 2 ? "_zombiemode_iw_candy_perks" : "_zombiemode_perks_custom");
                        }

                        // Written straight to the mod maps folder, since this list is not part of
                        // the final generate section.
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_custom_powerups.gsc", String.Join("\n", template_gsc_custom_powerups));
                        // Copy custom powerup images
                        string[] folders = new string[] { "cw", "bo2", "bo2", "bo4", "cw" };
                        // The image folder depends on two combos: perk modes 0 and 2 always take
                        // cw, while mode 1 picks from folders by the HUD image index. Example:
                        // mode 1 with HUD index 1 or 2 copies bo2, and index 3 copies bo4. An
                        // out-of-range HUD index throws only in mode 1.
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\custom_powerups\" + (CBModPerks.SelectedIndex == 0 || CBModPerks.SelectedIndex == 2 ? "cw" : folders[CBImageHUD.SelectedIndex]) + @"\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    } else
                    {
                        // With no custom power-up ticked, the custom power-up thread and the
                        // zombie drop hook are removed, and the custom power-up script is not
                        // written at all.
                        removeGSC(ref template_gsc_global, "CUSTOM_POWER_UPS_THREAD", 2);
                        removeGSC(ref template_gsc_spawner, "CUSTOM_POWER_UPS_ZOMBIE", 9);
                    }
                    //FOG
                    if(CKFog.Checked)
                    {
                        // Ticking fog removes the SET_DVAR_FOG block from the spawner script;
                        // leaving it unticked keeps that block.
                        removeGSC(ref template_gsc_spawner, "SET_DVAR_FOG", 2);
                    }
                    // HUD IW
                    if (CKIWHUD.Checked)
                    {
                        // The IW HUD moves the second chalk counter from 64 to -25 and removes the
                        // normal chalk, one-up and round-over blocks, leaving their IW variants in
                        // place. The else branch removes the IW variants instead.
                        replaceGSC(ref template_gsc_global, "level.chalk_hud2 = create_chalk_hud( 64 );", "level.chalk_hud2 = create_chalk_hud( -25 );");
                        removeGSC(ref template_gsc_global, "CREATE_CHALK_HUD_NORMAL", 23);
                        removeGSC(ref template_gsc_global, "CHALK_ONE_UP_NORMAL", 181);
                        removeGSC(ref template_gsc_global, "CHALK_ROUND_OVER_NORMAL", 74);
                        // The iw_zombie_hud include is listed for every player choice. Each branch
                        // below adds its own portrait materials and images, and the default IW HUD
                        // images are copied after them.
                        mapa.Mod += "|//IW HUD" + "|include,iw_zombie_hud";

                        if (CBPlayers.SelectedIndex == 0 || CBPlayers.SelectedIndex == 1)
                        {
                            // The four IW HUD portraits follow the same player choice as the
                            // models above: indexes 0 and 1 share the old portraits, and 2 and 3
                            // have their own sets. Each set is written into both the shared and
                            // the main script.
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_1", "zm_main_dempsey_old");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_2", "zm_main_nikolai_old");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_3", "zm_main_takeo_old");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_4", "zm_main_richtofen_old");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_1", "zm_main_dempsey_old");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_2", "zm_main_nikolai_old");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_3", "zm_main_takeo_old");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_4", "zm_main_richtofen_old");
                            mapa.Mod += "|material,zm_main_takeo_old" + "|material,zm_main_richtofen_old" + "|material,zm_main_nikolai_old" + "|material,zm_main_dempsey_old";
                            CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\iw_hud\players_classic\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        } else if (CBPlayers.SelectedIndex == 2)
                        {
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_1", "zm_main_dempsey");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_2", "zm_main_nikolai");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_3", "zm_main_takeo");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_4", "zm_main_richtofen");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_1", "zm_main_dempsey");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_2", "zm_main_nikolai");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_3", "zm_main_takeo");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_4", "zm_main_richtofen");
                            mapa.Mod += "|material,zm_main_takeo" + "|material,zm_main_richtofen" + "|material,zm_main_nikolai" + "|material,zm_main_dempsey";
                            CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\iw_hud\players_primis\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        }
                        else if (CBPlayers.SelectedIndex == 3)
                        {
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_1", "zm_main_marlton");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_2", "zm_main_misty");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_3", "zm_main_russman");
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_4", "zm_main_stuhlinger");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_1", "zm_main_marlton");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_2", "zm_main_misty");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_3", "zm_main_russman");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_4", "zm_main_stuhlinger");
                            mapa.Mod += "|material,zm_main_marlton" + "|material,zm_main_misty" + "|material,zm_main_russman" + "|material,zm_main_stuhlinger";
                            CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\iw_hud\players_victis\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        }
                        else if (CBPlayers.SelectedIndex == 4)
                        {
                            // For the single-character indexes 4 and 5, only portrait 1 is filled
                            // in the shared script, and the IW_HUD_MAIN_2 block there is removed
                            // with a count of 3. The main script gets the same portrait in all
                            // four slots.
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_1", "zm_main_cia");
                            removeGSC(ref template_gsc_global, "IW_HUD_MAIN_2", 3);
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_1", "zm_main_cia");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_2", "zm_main_cia");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_3", "zm_main_cia");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_4", "zm_main_cia");
                            mapa.Mod += "|material,zm_main_cia";
                            CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\iw_hud\players_cia\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        }
                        else if (CBPlayers.SelectedIndex == 5)
                        {
                            replaceGSC(ref template_gsc_global, "IW_HUD_MAIN_1", "zm_main_cdc");
                            removeGSC(ref template_gsc_global, "IW_HUD_MAIN_2", 3);
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_1", "zm_main_cdc");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_2", "zm_main_cdc");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_3", "zm_main_cdc");
                            replaceGSC(ref template_gsc_template, "IW_HUD_MAIN_4", "zm_main_cdc");
                            mapa.Mod += "|material,zm_main_cdc";
                            CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\iw_hud\players_cdc\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        }
                        // IMAGES HUD
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\iw_hud\default\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    else
                    {
                        // Without the IW HUD, every IW-only block is removed: the three IW chalk
                        // functions and the precache in the shared script, plus the IW HUD thread
                        // and function in the main script.
                        removeGSC(ref template_gsc_global, "CREATE_CHALK_HUD_IW", 28);
                        removeGSC(ref template_gsc_global, "CHALK_ONE_UP_IW", 55);
                        removeGSC(ref template_gsc_global, "CHALK_ROUND_OVER_IW", 54);
                        removeGSC(ref template_gsc_global, "IW_HUD_PRECACHE", 5);
                        removeGSC(ref template_gsc_template, "IW_HUD_THREAD", 2);
                        removeGSC(ref template_gsc_template, "IW_HUD_FUNCTION", 46);
                    }
                    // PERKS MACHINES
                    if (CBModPerks.SelectedIndex == 0) // DEFAULT
                    {
                        // Perk mode 0 writes true or false for the four optional perks into the
                        // main script and removes each unticked machine prefab from the map. All
                        // custom and candy prefabs and the candy hit thread are removed regardless
                        // of the boxes.
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_MARATHON", CKPerk_Marathon.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_PHD", CKPerk_PHD.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_DEADSHOT", CKPerk_DeadShot.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_MULE", CKPerk_Mule.Checked ? "true" : "false");
                        // Each unticked perk loses its machine block in the .map template; ticked
                        // perks keep theirs.
                        if (!CKPerk_DoubleTap.Checked) removeGSC(ref template_map_template, "PERK_DOUBLE_TAP_DEFAULT", 7);
                        if (!CKPerk_Jugg.Checked) removeGSC(ref template_map_template, "PERK_JUGG_DEFAULT", 7);
                        if (!CKPerk_Revive.Checked) removeGSC(ref template_map_template, "PERK_REVIVE_DEFAULT", 7);
                        if (!CKPerk_Speed.Checked) removeGSC(ref template_map_template, "PERK_SPEED_DEFAULT", 7);
                        if (!CKPerk_Marathon.Checked) removeGSC(ref template_map_template, "PERK_MARATHON_DEFAULT", 7);
                        if (!CKPerk_PHD.Checked) removeGSC(ref template_map_template, "PERK_PHD_DEFAULT", 7);
                        if (!CKPerk_DeadShot.Checked) removeGSC(ref template_map_template, "PERK_DEADSHOT_DEFAULT", 7);
                        if (!CKPerk_Mule.Checked) removeGSC(ref template_map_template, "PERK_MULE_DEFAULT", 7);
                        // These hooks belong to the custom perks and are stripped from the shared,
                        // spawner and weapons scripts in both mode 0 and mode 2.
                        removeGSC(ref template_gsc_global, "PERK_CUSTOM_TOMBSTONE_THREAD", 2);
                        removeGSC(ref template_gsc_spawner, "PERK_CUSTOM_WIDOWS_NOTETRACKS", 6);
                        removeGSC(ref template_gsc_weapons, "PERK_CUSTOM_WIDOWS_GRENADE", 10);
                        removeGSC(ref template_map_template, "PERK_DOUBLE_TAP_II", 7);
                        removeGSC(ref template_map_template, "PERK_CHERRY", 7);
                        removeGSC(ref template_map_template, "PERK_TOMBSTONE", 7);
                        removeGSC(ref template_map_template, "PERK_VULTURE_AID", 7);
                        removeGSC(ref template_map_template, "PERK_WIDOWS_WINE", 7);
                        removeGSC(ref template_gsc_spawner, "CANDY_ZOMBIE_HIT_THREAD", 2);
                        removeGSC(ref template_map_template, "CANDY_UP_ATOMS", 7);
                        removeGSC(ref template_map_template, "CANDY_TUFF_NUFF", 7);
                        removeGSC(ref template_map_template, "CANDY_BANG_BANGS", 7);
                        removeGSC(ref template_map_template, "CANDY_QUICKIES", 7);
                        removeGSC(ref template_map_template, "CANDY_BOMBSTOPPERS", 7);
                        removeGSC(ref template_map_template, "CANDY_MULE_MUNCHIES", 7);
                        removeGSC(ref template_map_template, "CANDY_RACIN_STRIPES", 7);
                        removeGSC(ref template_map_template, "CANDY_DEADEYE_DEWDROPS", 7);
                        removeGSC(ref template_map_template, "CANDY_BLUE_BOLTS", 7);
                        removeGSC(ref template_map_template, "CANDY_CHANGE_CHEWS", 7);
                        removeGSC(ref template_map_template, "CANDY_SLAPPY_TAFFY", 7);
                        // Image
                        string[] folders = new string[] { "Classic", "BO2", "Shadows of Evil", "BO4", "CW" };
                        // folders maps the HUD image combo to a perks_hud subfolder: index 0 is
                        // Classic and index 4 is CW. An index outside 0 to 4 throws.
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\perks_hud\" + folders[CBImageHUD.SelectedIndex] + @"\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    else if (CBModPerks.SelectedIndex == 1) // CUSTOM
                    {
                        // Custom mode 1 removes the default double tap machine and every candy
                        // machine unconditionally; double tap is then offered as the
                        // PERK_DOUBLE_TAP_II machine instead.
                        removeGSC(ref template_map_template, "PERK_DOUBLE_TAP_DEFAULT", 7);
                        removeGSC(ref template_gsc_spawner, "CANDY_ZOMBIE_HIT_THREAD", 2);
                        removeGSC(ref template_map_template, "CANDY_UP_ATOMS", 7);
                        removeGSC(ref template_map_template, "CANDY_TUFF_NUFF", 7);
                        removeGSC(ref template_map_template, "CANDY_BANG_BANGS", 7);
                        removeGSC(ref template_map_template, "CANDY_QUICKIES", 7);
                        removeGSC(ref template_map_template, "CANDY_BOMBSTOPPERS", 7);
                        removeGSC(ref template_map_template, "CANDY_MULE_MUNCHIES", 7);
                        removeGSC(ref template_map_template, "CANDY_RACIN_STRIPES", 7);
                        removeGSC(ref template_map_template, "CANDY_DEADEYE_DEWDROPS", 7);
                        removeGSC(ref template_map_template, "CANDY_BLUE_BOLTS", 7);
                        removeGSC(ref template_map_template, "CANDY_CHANGE_CHEWS", 7);
                        removeGSC(ref template_map_template, "CANDY_SLAPPY_TAFFY", 7);
                        // Custom
                        if (!CKPerk_DoubleTap.Checked) removeGSC(ref template_map_template, "PERK_DOUBLE_TAP_II", 7);
                        if (!CKPerk_Jugg.Checked) removeGSC(ref template_map_template, "PERK_JUGG_DEFAULT", 7);
                        if (!CKPerk_Revive.Checked) removeGSC(ref template_map_template, "PERK_REVIVE_DEFAULT", 7);
                        if (!CKPerk_Speed.Checked) removeGSC(ref template_map_template, "PERK_SPEED_DEFAULT", 7);
                        if (!CKPerk_Marathon.Checked) removeGSC(ref template_map_template, "PERK_MARATHON_DEFAULT", 7);
                        if (!CKPerk_PHD.Checked) removeGSC(ref template_map_template, "PERK_PHD_DEFAULT", 7);
                        if (!CKPerk_DeadShot.Checked) removeGSC(ref template_map_template, "PERK_DEADSHOT_DEFAULT", 7);
                        if (!CKPerk_Mule.Checked) removeGSC(ref template_map_template, "PERK_MULE_DEFAULT", 7);
                        if (!CKPerk_Extra1.Checked) removeGSC(ref template_map_template, "PERK_CHERRY", 7);
                        if (!CKPerk_Extra4.Checked) removeGSC(ref template_map_template, "PERK_TOMBSTONE", 7);
                        if (!CKPerk_Extra2.Checked) removeGSC(ref template_map_template, "PERK_VULTURE_AID", 7);
                        if (!CKPerk_Extra3.Checked) removeGSC(ref template_map_template, "PERK_WIDOWS_WINE", 7);
                        // Custom GSC
                        List<string> template_gsc_custom = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_perks_custom.gsc").ToList();
                        // The four optional perks get true or false in the main script, while the
                        // custom perks script takes 1 or 0 for its own flags.
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_MARATHON", CKPerk_Marathon.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_PHD", CKPerk_PHD.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_DEADSHOT", CKPerk_DeadShot.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_MULE", CKPerk_Mule.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_REVIVE", CKPerk_Revive.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_JUGG", CKPerk_Jugg.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_SPEED", CKPerk_Speed.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_DOUBLETAP", CKPerk_DoubleTap.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_TOMBSTONE", CKPerk_Extra4.Checked?"1":"0");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_CHERRY", CKPerk_Extra1.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_VULTURE", CKPerk_Extra2.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_custom, "PERK_ENABLE_WIDOWS", CKPerk_Extra3.Checked ? "1" : "0");
                        // CBStyleHUD index 0 writes normal, and any other index writes cw.
                        replaceGSC(ref template_gsc_custom, "PERK_STYLE_HUD", (CBStyleHUD.SelectedIndex == 0 ? "normal" : "cw"));
                        // The shared script's perks init line is replaced by the custom perks init
                        // call, so the exact template line must match for the swap to happen.
                        replaceGSC(ref template_gsc_global, "maps\\_zombiemode_perks::init();", "maps\\_zombiemode_perks_custom::init();");
                        // Mod
                        mapa.Mod += "|//Custom Perks" + "|include,zombiemode_perks_custom";
                        // Sound rows for cherry, tombstone, vulture and widows wine are added as
                        // one group. The single '|' appended after the images copy closes it,
                        // giving one blank line after the group.
                        mapa.SoundAssets += "|cherry_explode,raw\\sound\\bo2\\cherry\\explode.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\cherry\\explode.xm4,0,raw\\sound\\bo2\\cherry\\explode.mp3,0,raw\\sound\\bo2\\cherry\\explode.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|mus_perks_cherry_sting,raw\\sound\\bo2\\cherry\\sting.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo2\\cherry\\sting.wav,0,raw\\sound\\bo2\\cherry\\sting.wav,0,raw\\sound\\bo2\\cherry\\sting.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_cherry_jingle,raw\\sound\\bo2\\cherry\\jingle.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo2\\cherry\\jingle.wav,0,raw\\sound\\bo2\\cherry\\jingle.wav,0,raw\\sound\\bo2\\cherry\\jingle.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_tombstone_sting,raw\\sound\\bo2\\tombstone\\sting.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo2\\tombstone\\sting.wav,0,raw\\sound\\bo2\\tombstone\\sting.wav,0,raw\\sound\\bo2\\tombstone\\sting.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_tombstone_jingle,raw\\sound\\bo2\\tombstone\\jingle.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo2\\tombstone\\jingle.wav,0,raw\\sound\\bo2\\tombstone\\jingle.wav,0,raw\\sound\\bo2\\tombstone\\jingle.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_vulture_sting,raw\\sound\\bo2\\vulture\\sting.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo2\\vulture\\jingle.wav,0,raw\\sound\\bo2\\vulture\\jingle.wav,0,raw\\sound\\bo2\\vulture\\sting.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_vulture_jingle,raw\\sound\\bo2\\vulture\\jingle.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo2\\vulture\\jingle.wav,0,raw\\sound\\bo2\\vulture\\jingle.wav,0,raw\\sound\\bo2\\vulture\\jingle.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|vulture_drop,raw\\sound\\bo2\\vulture\\powerup_drop.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\vulture\\powerup_drop.xm4,0,raw\\sound\\bo2\\vulture\\powerup_drop.mp3,0,raw\\sound\\bo2\\vulture\\powerup_drop.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|vulture_loop,raw\\sound\\bo2\\vulture\\powerup_loop.wav,,,,ambience,100,100,100,100,450,700,curve3,curve2,allon,rdefault,5,priority,5,reject,-100,100,0,25,50,0.25,1,3d,loaded,looping,,1,0,96,,default,0,50,150,92,0.4,0.5,no,yes,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\vulture\\powerup_loop.xm4,0,raw\\sound\\bo2\\vulture\\powerup_loop.mp3,0,raw\\sound\\bo2\\vulture\\powerup_loop.wav,0,zmb_common,all";
                        mapa.SoundAssets += "|vulture_pickup,raw\\sound\\bo2\\vulture\\powerup_pickup.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\vulture\\powerup_pickup.xm4,0,raw\\sound\\bo2\\vulture\\powerup_pickup.mp3,0,raw\\sound\\bo2\\vulture\\powerup_pickup.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|vulture_money,raw\\sound\\bo2\\vulture\\powerup_money.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\vulture\\powerup_money.xm4,0,raw\\sound\\bo2\\vulture\\powerup_money.mp3,0,raw\\sound\\bo2\\vulture\\powerup_money.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|vulture_mist_loop,raw\\sound\\bo2\\vulture\\stink_loop.wav,,,,ambience,100,100,100,100,450,700,curve3,curve2,allon,rdefault,5,priority,5,reject,-100,100,0,25,50,0.25,1,3d,loaded,looping,,1,0,96,,default,0,50,150,92,0.4,0.5,no,yes,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\vulture\\stink_loop.xm4,0,raw\\sound\\bo2\\vulture\\stink_loop.mp3,0,raw\\sound\\bo2\\vulture\\stink_loop.wav,0,zmb_common,all";
                        mapa.SoundAssets += "|vulture_mist_start,raw\\sound\\bo2\\vulture\\stink_start.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\vulture\\stink_start.xm4,0,raw\\sound\\bo2\\vulture\\stink_start.mp3,0,raw\\sound\\bo2\\vulture\\stink_start.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|vulture_mist_stop,raw\\sound\\bo2\\vulture\\stink_stop.wav,amb_500,,,ambience,95,95,100,100,500,500,log2,log1,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,3d,loaded,nonlooping,,1,0,95,,default,0,20,120,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\bo2\\vulture\\stink_stop.xm4,0,raw\\sound\\bo2\\vulture\\stink_stop.mp3,0,raw\\sound\\bo2\\vulture\\stink_stop.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|mus_perks_widowswine_sting,raw\\sound\\bo3\\widowswine\\sting.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo3\\widowswine\\sting.wav,0,raw\\sound\\bo3\\widowswine\\sting.wav,0,raw\\sound\\bo3\\widowswine\\sting.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_widowswine_jingle,raw\\sound\\bo3\\widowswine\\jingle.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,loaded,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\bo3\\widowswine\\jingle.wav,0,raw\\sound\\bo3\\widowswine\\jingle.wav,0,raw\\sound\\bo3\\widowswine\\jingle.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mx_widows_explode,raw\\sound\\bo3\\widowswine\\ww_explode.wav,wpn_grenade_exp,wpn_grenade,wpn_grenade_explode_sub,explosion,100,100,100,1000,5000,7500,log3,log1,allon,rdefault,3,priority,5,reject,-182,67,0,90,99,0.25,0.8,3d,loaded,nonlooping,,1,0,100,grenade_explode,default,0,200,1000,100,0.2,0.5,yes,no,none,1000,no,,both,no,no,,,75,yes,no,0,0,wma,yes,no,world,explosion,no,raw\\sound\\bo3\\widowswine\\ww_explode.xm4,0,raw\\sound\\bo3\\widowswine\\ww_explode.mp3,0,raw\\sound\\bo3\\widowswine\\ww_explode.wav,0,wpn_grenade,all";
                        mapa.SoundAssets += "|ww_lp_end,raw\\sound\\bo3\\widowswine\\ww_lp_end.wav,evt_3d,,,event,97,97,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,100,250,96,0.35,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\bo3\\widowswine\\ww_lp_end.xm4,0,raw\\sound\\bo3\\widowswine\\ww_lp_end.mp3,0,raw\\sound\\bo3\\widowswine\\ww_lp_end.wav,0,zmb_theater,all";
                        // The filled custom perks script is written immediately, outside the
                        // generate section.
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_perks_custom.gsc", String.Join("\n", template_gsc_custom));
                        // Weapons
                        File.Copy(Application.StartupPath + @"\template\weapons\zombie_perk_bottle", RootFolder + @"mods\" + mapa.FullName + @"\weapons\sp\zombie_perk_bottle", true);
                        File.Copy(Application.StartupPath + @"\template\weapons\zombie_widows_grenade", RootFolder + @"mods\" + mapa.FullName + @"\weapons\sp\zombie_widows_grenade", true);
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\perks\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        mapa.SoundAssets += "|";
                        // Image hud perks
                        string[] folders = new string[] { "Classic", "BO2", "Shadows of Evil", "BO4", "CW" };
                        // Mode 1 copies its machine images and then the perks HUD set chosen
                        // through the same folders mapping as mode 0.
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\perks_hud\" + folders[CBImageHUD.SelectedIndex] + @"\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    else if (CBModPerks.SelectedIndex == 2) // CANDY PERK
                    {
                        // Candy mode 2 removes every default and custom machine and the custom
                        // perk hooks, then drops only the candy machines whose boxes are unticked.
                        removeGSC(ref template_map_template, "PERK_REVIVE_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PERK_JUGG_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PERK_DOUBLE_TAP_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PERK_SPEED_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PERK_MARATHON_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PERK_MULE_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PERK_PHD_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PERK_DEADSHOT_DEFAULT", 7);
                        removeGSC(ref template_gsc_global, "PERK_CUSTOM_TOMBSTONE_THREAD", 2);
                        removeGSC(ref template_gsc_spawner, "PERK_CUSTOM_WIDOWS_NOTETRACKS", 6);
                        removeGSC(ref template_gsc_weapons, "PERK_CUSTOM_WIDOWS_GRENADE", 10);
                        removeGSC(ref template_map_template, "PERK_DOUBLE_TAP_II", 7);
                        removeGSC(ref template_map_template, "PERK_CHERRY", 7);
                        removeGSC(ref template_map_template, "PERK_TOMBSTONE", 7);
                        removeGSC(ref template_map_template, "PERK_VULTURE_AID", 7);
                        removeGSC(ref template_map_template, "PERK_WIDOWS_WINE", 7);
                        // Each stock perk box maps to a candy machine here: revive to Up Atoms,
                        // jugg to Tuff Nuff, double tap to Bang Bangs, speed to Quickies, marathon
                        // to Racin Stripes, mule to Mule Munchies, PHD to Bombstoppers and
                        // deadshot to Deadeye Dewdrops. Extra1 to Extra3 map to Blue Bolts, Slappy
                        // Taffy and Change Chews.
                        if (!CKPerk_Revive.Checked) removeGSC(ref template_map_template, "CANDY_UP_ATOMS", 7);
                        if (!CKPerk_Jugg.Checked) removeGSC(ref template_map_template, "CANDY_TUFF_NUFF", 7);
                        if (!CKPerk_DoubleTap.Checked) removeGSC(ref template_map_template, "CANDY_BANG_BANGS", 7);
                        if (!CKPerk_Speed.Checked) removeGSC(ref template_map_template, "CANDY_QUICKIES", 7);
                        if (!CKPerk_Marathon.Checked) removeGSC(ref template_map_template, "CANDY_RACIN_STRIPES", 7);
                        if (!CKPerk_Mule.Checked) removeGSC(ref template_map_template, "CANDY_MULE_MUNCHIES", 7);
                        if (!CKPerk_PHD.Checked) removeGSC(ref template_map_template, "CANDY_BOMBSTOPPERS", 7);
                        if (!CKPerk_DeadShot.Checked) removeGSC(ref template_map_template, "CANDY_DEADEYE_DEWDROPS", 7);
                        if (!CKPerk_Extra1.Checked) removeGSC(ref template_map_template, "CANDY_BLUE_BOLTS", 7);
                        if (!CKPerk_Extra2.Checked) removeGSC(ref template_map_template, "CANDY_SLAPPY_TAFFY", 7);
                        if (!CKPerk_Extra3.Checked) removeGSC(ref template_map_template, "CANDY_CHANGE_CHEWS", 7);
                        // Custom GSC
                        List<string> template_gsc_candy = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_iw_candy_perks.gsc").ToList();
                        // Candy flags are written as 1 or 0 in the candy script, while marathon,
                        // PHD, deadshot and mule still fill true or false markers in the main
                        // script.
                        replaceGSC(ref template_gsc_candy, "CANDY_ENABLE_UP_ATOMS", CKPerk_Revive.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_candy, "CANDY_ENABLE_TUFF_NUFF", CKPerk_Jugg.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_candy, "CANDY_ENABLE_QUICKIES", CKPerk_Speed.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_candy, "CANDY_ENABLE_BANG_BANGS", CKPerk_DoubleTap.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_MARATHON", CKPerk_Marathon.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_PHD", CKPerk_PHD.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_DEADSHOT", CKPerk_DeadShot.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_template, "PERK_ENABLE_MULE", CKPerk_Mule.Checked ? "true" : "false");
                        replaceGSC(ref template_gsc_candy, "CANDY_ENABLE_BOLTS", CKPerk_Extra1.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_candy, "CANDY_ENABLE_SLAPPY", CKPerk_Extra2.Checked ? "1" : "0");
                        replaceGSC(ref template_gsc_candy, "CANDY_ENABLE_CHANGE_CHEWS", CKPerk_Extra3.Checked ? "1" : "0");
                        // The shared script's perks init line is swapped for the candy perks init
                        // call.
                        replaceGSC(ref template_gsc_global, "maps\\_zombiemode_perks::init();", "maps\\_zombiemode_iw_candy_perks::init();");
                        // Mod
                        mapa.Mod += "|//Candy Perks" + "|include,iw_candy_perks";
                        // The candy jingle and sting rows are declared streamed, while the other
                        // rows in this method use loaded.
                        mapa.SoundAssets += "|mus_perks_slappy_taffy_jingle,raw\\sound\\iw_mod\\iw_candy_slappy_jingle.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,streamed,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\iw_mod\\iw_candy_slappy_jingle.wav,0,raw\\sound\\iw_mod\\iw_candy_slappy_jingle.wav,0,raw\\sound\\iw_mod\\iw_candy_slappy_jingle.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_slappy_taffy_sting,raw\\sound\\iw_mod\\iw_candy_slappy_sting.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,streamed,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\iw_mod\\iw_candy_slappy_sting.wav,0,raw\\sound\\iw_mod\\iw_candy_slappy_sting.wav,0,raw\\sound\\iw_mod\\iw_candy_slappy_sting.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_change_chews_jingle,raw\\sound\\iw_mod\\iw_candy_change_jingle.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,streamed,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\iw_mod\\iw_candy_change_jingle.wav,0,raw\\sound\\iw_mod\\iw_candy_change_jingle.wav,0,raw\\sound\\iw_mod\\iw_candy_change_jingle.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_change_chews_sting,raw\\sound\\iw_mod\\iw_candy_change_sting.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,streamed,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\iw_mod\\iw_candy_change_sting.wav,0,raw\\sound\\iw_mod\\iw_candy_change_sting.wav,0,raw\\sound\\iw_mod\\iw_candy_change_sting.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_blue_bolts_jingle,raw\\sound\\iw_mod\\iw_candy_bolts_jingle.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,streamed,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\iw_mod\\iw_candy_bolts_jingle.wav,0,raw\\sound\\iw_mod\\iw_candy_bolts_jingle.wav,0,raw\\sound\\iw_mod\\iw_candy_bolts_jingle.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|mus_perks_blue_bolts_sting,raw\\sound\\iw_mod\\iw_candy_bolts_sting.wav,,zombie_mus_shared,,master,100,100,100,200,600,2200,log2,log1,allon,rdefault,5,priority,5,reject,0,0,0,90,90,0.25,1,3d,streamed,nonlooping,,1,0,97,duck_music_3d,default,75,50,100,93,0,0.5,no,yes,none,1000,no,,both,no,no,,,100,no,no,0,0,wma,yes,no,world,reference,no,raw\\sound\\iw_mod\\iw_candy_bolts_sting.wav,0,raw\\sound\\iw_mod\\iw_candy_bolts_sting.wav,0,raw\\sound\\iw_mod\\iw_candy_bolts_sting.wav,0,zmb_ambience,all";
                        mapa.SoundAssets += "|cherry_explode,raw\\sound\\iw_mod\\explode.wav,amb_1000,,,ambience,100,100,100,100,1000,1000,log2,default,allon,rdefault,4,priority,5,reject,-100,100,0,10,50,0,1,2d,loaded,nonlooping,,1,0,95,,default,0,30,400,93,0.5,0.5,no,yes,none,1000,no,,both,no,no,,,65,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\iw_mod\\explode.xm4,0,raw\\sound\\iw_mod\\explode.mp3,0,raw\\sound\\iw_mod\\explode.wav,0,zmb_theater,all";
                        // The candy script is written immediately. The trailing '|' after the
                        // sound folder copy closes this sound group with a blank line.
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_iw_candy_perks.gsc", String.Join("\n", template_gsc_candy));
                        // Weapons
                        File.Copy(Application.StartupPath + @"\template\weapons\zombie_candy_perk", RootFolder + @"mods\" + mapa.FullName + @"\weapons\sp\zombie_candy_perk", true);
                        // Candy images and the mus sound folder are copied only in this mode.
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\candy_perks\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\sound\mus\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\sound\mus\"));
                        mapa.SoundAssets += "|";
                    }
                    // MISTERY BOX
                    if (CBMistery_Box.SelectedIndex == 0)
                    {
                        // Box index 0 keeps the default box: it removes the other box threads and
                        // prefabs and points the three TREASURE_BOX markers at the stock prefabs.
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_ORIGINS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_SHADOWS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_MAGIC_WHEEL_THREAD", 2);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_3", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_3", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_1", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_2", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_3", 7);
                        replaceGSC(ref template_map_template, "TREASURE_BOX_0", "_prefabs/zombiemode/treasure_box/treasure_box_0.map");
                        replaceGSC(ref template_map_template, "TREASURE_BOX_1", "_prefabs/zombiemode/treasure_box/treasure_box_1.map");
                        replaceGSC(ref template_map_template, "TREASURE_BOX_2", "_prefabs/zombiemode/treasure_box/treasure_box_2.map");
                    }
                    else if (CBMistery_Box.SelectedIndex == 1) // Origins
                    {
                        // Origins index 1 removes the default and other box prefabs and the
                        // shadows and magic wheel threads, keeping its own thread.
                        removeGSC(ref template_map_template, "BOX_DEFAULT_1", 7);
                        removeGSC(ref template_map_template, "BOX_DEFAULT_2", 7);
                        removeGSC(ref template_map_template, "BOX_DEFAULT_3", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_3", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_1", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_2", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_3", 7);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_SHADOWS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_MAGIC_WHEEL_THREAD", 2);
                        // The include and the box sound rows are added without a closing '|', so
                        // the next group's rows follow with no blank line between them.
                        mapa.Mod += "|include,zombiemode_origins_box";
                        mapa.SoundAssets += "|zod_box_arrive,raw\\sound\\origins_box\\zod_box_arrive.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\origins_box\\zod_box_arrive.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_close,raw\\sound\\origins_box\\zod_box_close.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\origins_box\\zod_box_close.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_leave,raw\\sound\\origins_box\\zod_box_leave.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\origins_box\\zod_box_leave.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_open,raw\\sound\\origins_box\\zod_box_open.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\origins_box\\zod_box_open.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_weapon_cycle,raw\\sound\\origins_box\\weapon_cycle.wav,evt_3d,,,ambience,95,95,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,-34,34,0,100,100,0,1,3d,loaded,looping,,1,0,96,,default,0,0,0,0,0.1,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\origins_box\\weapon_cycle.xm4,0,raw\\sound\\origins_box\\weapon_cycle.mp3,0,raw\\sound\\origins_box\\weapon_cycle.wav,0,zmb_theater,all";
                        mapa.SoundAssets += "|zod_box_looper,raw\\sound\\origins_box\\zod_box_amb_low.wav,evt_3d,,,ambience,92,92,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,-34,34,0,100,100,0,1,3d,loaded,looping,,1,0,96,,default,0,0,0,0,0.1,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\origins_box\\zod_box_amb_low.xm4,0,raw\\sound\\origins_box\\zod_box_amb_low.mp3,0,raw\\sound\\origins_box\\zod_box_amb_low.wav,0,zmb_theater,all";
                        // The Origins box script and animtree are copied only here; animtrees was
                        // created earlier for every run.
                        File.Copy(Application.StartupPath + @"\template\maps\_zombiemode_origins_mystery_box.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_origins_mystery_box.gsc", true);
                        File.Copy(Application.StartupPath + @"\template\animtrees\origins_mystery_box.atr", RootFolder + @"mods\" + mapa.FullName + @"\animtrees\origins_mystery_box.atr", true);
                        // copy images
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\origins_box\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    else if (CBMistery_Box.SelectedIndex == 2)
                    {
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_ORIGINS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_SHADOWS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_MAGIC_WHEEL_THREAD", 2);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_3", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_3", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_1", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_2", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_3", 7);
                        // Index 2 keeps the default box logic but points its prefabs at the
                        // bo3-style treasure box and copies that box's images.
                        replaceGSC(ref template_map_template, "TREASURE_BOX_0", "_prefabs/ccm/treasure_box_bo3/treasure_box_0.map");
                        replaceGSC(ref template_map_template, "TREASURE_BOX_1", "_prefabs/ccm/treasure_box_bo3/treasure_box_1.map");
                        replaceGSC(ref template_map_template, "TREASURE_BOX_2", "_prefabs/ccm/treasure_box_bo3/treasure_box_2.map");
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\box_bo3\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    else if (CBMistery_Box.SelectedIndex == 3) // Shadows
                    {
                        // Shadows index 3 mirrors Origins: the default, Origins and magic wheel
                        // prefabs and threads are removed, and its own script, animtree, sounds
                        // and images are added.
                        removeGSC(ref template_map_template, "BOX_DEFAULT_1", 7);
                        removeGSC(ref template_map_template, "BOX_DEFAULT_2", 7);
                        removeGSC(ref template_map_template, "BOX_DEFAULT_3", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_3", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_1", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_2", 7);
                        removeGSC(ref template_map_template, "CANDY_MAGIC_WHEEL_3", 7);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_ORIGINS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_MAGIC_WHEEL_THREAD", 2);
                        mapa.Mod += "|include,zombiemode_shadows_mystery_box";
                        mapa.SoundAssets += "|zod_box_arrive,raw\\sound\\shadows\\box\\zod_box_arrive.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\shadows\\box\\zod_box_arrive.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_close,raw\\sound\\shadows\\box\\zod_box_close.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\shadows\\box\\zod_box_close.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_leave,raw\\sound\\shadows\\box\\zod_box_leave.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\shadows\\box\\zod_box_leave.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_open,raw\\sound\\shadows\\box\\zod_box_open.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\shadows\\box\\zod_box_open.wav,0,wpn_rifle,all";
                        mapa.SoundAssets += "|zod_box_weapon_cycle,raw\\sound\\shadows\\box\\weapon_cycle.wav,evt_3d,,,event,100,100,100,500,2000,2000,log3,log2,allon,rdefault,5,priority,5,reject,0,0,0,100,100,0,1,3d,loaded,nonlooping,,1,0,96,,default,0,0,0,0,0,0.5,no,no,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,event,no,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.xm4,0,raw\\sound\\wpn\\bowie\\bowie_swing\\bowie_swing_00.mp3,0,raw\\sound\\shadows\\box\\weapon_cycle.wav,0,wpn_rifle,all";
                        File.Copy(Application.StartupPath + @"\template\maps\_zombiemode_shadows_mystery_box.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_shadows_mystery_box.gsc", true);
                        File.Copy(Application.StartupPath + @"\template\animtrees\shadows_mystery_box.atr", RootFolder + @"mods\" + mapa.FullName + @"\animtrees\shadows_mystery_box.atr", true);
                        // copy images
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\shadows_box\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    else if (CBMistery_Box.SelectedIndex == 4) // IW
                    {
                        // Index 4 replaces the box with the magic wheel, keeping its thread and
                        // prefabs; it adds no sound rows.
                        removeGSC(ref template_map_template, "BOX_DEFAULT_1", 7);
                        removeGSC(ref template_map_template, "BOX_DEFAULT_2", 7);
                        removeGSC(ref template_map_template, "BOX_DEFAULT_3", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_ORIGINS_3", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_1", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_2", 7);
                        removeGSC(ref template_map_template, "PERK_BOX_SHADOWS_3", 7);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_ORIGINS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "MYSTERY_BOX_SHADOWS_THREAD", 2);
                        mapa.Mod += "|include,iw_magic_wheel";
                        File.Copy(Application.StartupPath + @"\template\maps\_zombiemode_iw_magic_wheel.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_iw_magic_wheel.gsc", true);
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\magic_wheel\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    // PACK-A-PUNCK
                    if (CBPAP.SelectedIndex == 0) // DEFAULT
                    {
                        // Pack-a-punch index 0 keeps the default machine. With perk mode 0, its
                        // default thread is removed as well; in modes 1 and 2 the thread stays and
                        // the pack punch script is copied alongside it.
                        removeGSC(ref template_gsc_global, "PACK_PUNCH_ORIGINS_THREAD", 2);
                        removeGSC(ref template_gsc_global, "PACK_PUNCH_IW_THREAD", 2);
                        removeGSC(ref template_map_template, "PACK_A_PUNCH_ORIGINS", 7);
                        removeGSC(ref template_map_template, "PACK_A_PUNCH_IW", 7);
                        if (CBModPerks.SelectedIndex == 0)
                        {
                            removeGSC(ref template_gsc_global, "PACK_PUNCH_DEFAULT_THREAD", 2);
                        } else
                        {
                            File.Copy(Application.StartupPath + @"\template\maps\_zombiemode_pack_puch.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_pack_puch.gsc", true);
                        }
                    }
                    else if (CBPAP.SelectedIndex == 1) // Origins
                    {
                        // Origins index 1 removes the default and IW machines and threads, then
                        // copies its own script, animtree and images.
                        removeGSC(ref template_gsc_global, "PACK_PUNCH_DEFAULT_THREAD", 2);
                        removeGSC(ref template_gsc_global, "PACK_PUNCH_IW_THREAD", 2);
                        removeGSC(ref template_map_template, "PACK_A_PUNCH_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PACK_A_PUNCH_IW", 7);
                        mapa.Mod += "|//Origins PAP" + "|include,zombiemode_origins_pap";
                        File.Copy(Application.StartupPath + @"\template\maps\_zombiemode_pack_puch_origins.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_pack_puch_origins.gsc", true);
                        File.Copy(Application.StartupPath + @"\template\animtrees\pack_a_punch_origins.atr", RootFolder + @"mods\" + mapa.FullName + @"\animtrees\pack_a_punch_origins.atr", true);
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\origins_pap\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    else if (CBPAP.SelectedIndex == 2) // IW
                    {
                        // IW index 2 does the same with its own files. An index outside 0 to 2
                        // leaves every machine and thread marker in the templates.
                        removeGSC(ref template_gsc_global, "PACK_PUNCH_DEFAULT_THREAD", 2);
                        removeGSC(ref template_gsc_global, "PACK_PUNCH_ORIGINS_THREAD", 2);
                        removeGSC(ref template_map_template, "PACK_A_PUNCH_DEFAULT", 7);
                        removeGSC(ref template_map_template, "PACK_A_PUNCH_ORIGINS", 7);
                        mapa.Mod += "|//IW PAP" + "|include,iw_pap_machine";
                        File.Copy(Application.StartupPath + @"\template\maps\_zombiemode_iw_pack_puch.gsc", RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_iw_pack_puch.gsc", true);
                        File.Copy(Application.StartupPath + @"\template\animtrees\pack_a_punch.atr", RootFolder + @"mods\" + mapa.FullName + @"\animtrees\pack_a_punch.atr", true);
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\iw_pap\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    }
                    // WUNDERFIZZ
                    if (CKWunderfizz.Checked)
                    {
                        // Wunderfizz adds its include and five sound rows, again without a closing
                        // '|'.
                        mapa.Mod += "|include,zombiemode_origins_wunderfizz";
                        mapa.SoundAssets += "|wonderfizz_ball_drop,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\ball_drop.wav,,,,ambience,88,88,100,50,350,600,curve3,curve2,allon,rdefault,5,priority,5,reject,0,0,0,25,50,0.25,1,3d,loaded,looping,,1,0,96,,default,0,50,150,92,0.4,0.5,no,yes,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\ball_drop.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\ball_drop.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\ball_drop.wav,0,zmb_common,all";
                        mapa.SoundAssets += "|wonderfizz_leave,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_leave.wav,,,,ambience,93,93,100,50,350,600,curve3,curve2,allon,rdefault,5,priority,5,reject,0,0,0,25,50,0.25,1,3d,loaded,nonlooping,,1,0,96,,default,0,50,150,92,0.4,0.5,no,yes,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_leave.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_leave.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_leave.wav,0,zmb_common,all";
                        mapa.SoundAssets += "|wonderfizz_loop,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_loop.wav,,,zmb_rand_perk_vortex,ambience,88,88,100,50,350,600,curve3,curve2,allon,rdefault,5,priority,5,reject,0,0,0,25,50,0.25,1,3d,loaded,looping,,1,0,96,,default,0,50,150,92,0.4,0.5,no,yes,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_loop.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_loop.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_loop.wav,0,zmb_common,all";
                        mapa.SoundAssets += "|wonderfizz_start,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_start.wav,,,,ambience,93,93,100,50,350,600,curve3,curve2,allon,rdefault,5,priority,5,reject,0,0,0,25,50,0.25,1,3d,loaded,nonlooping,,1,0,96,,default,0,50,150,92,0.4,0.5,no,yes,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_start.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_start.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_start.wav,0,zmb_common,all";
                        mapa.SoundAssets += "|wonderfizz_stop,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_stop.wav,,,,ambience,93,93,100,50,350,600,curve3,curve2,allon,rdefault,5,priority,5,reject,0,0,0,25,50,0.25,1,3d,loaded,nonlooping,,1,0,96,,default,0,50,150,92,0.4,0.5,no,yes,none,1000,no,,both,no,no,,,75,no,no,0,0,wma,yes,no,world,ambience,no,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_stop.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_stop.wav,0,raw\\sound\\apex\\zmb\\level\\zm_castle\\random_perk\\rand_perk_mach_stop.wav,0,zmb_common,all";
                        // GSC
                        List<string> template_gsc_wunderfizz = File.ReadAllLines(Application.StartupPath + "\\template\\maps\\_zombiemode_wunderfizz.gsc").ToList();
                        // This script is filled by plain string replacement on the joined text
                        // rather than by the list helpers, so every occurrence of each marker is
                        // replaced.
                        string gsc_replace = string.Join("\n", template_gsc_wunderfizz);
                        // Only custom perk mode 1 gets the perk bottle weapon, its limit name, its
                        // give-perk script and an unchanged angle. Any other mode gets the candy
                        // names and an angle offset of (0, -90, 0).
                        gsc_replace = gsc_replace.Replace("PERK_BOTTLE_ANGLE", CBModPerks.SelectedIndex == 1 ? "model.angles = self.angles;" : "model.angles = self.angles + (0, -90, 0);");
                        gsc_replace = gsc_replace.Replace("PERK_WEAPON", CBModPerks.SelectedIndex == 1 ? "zombie_perk_bottle" : "zombie_candy_perk");
                        gsc_replace = gsc_replace.Replace("PERK_LIMIT", CBModPerks.SelectedIndex == 1 ? "zombie_perk_limit" : "zombie_candy_limit");
                        gsc_replace = gsc_replace.Replace("THREAD_GIVE_PERK", CBModPerks.SelectedIndex == 1 ? "_zombiemode_perks_custom" : "_zombiemode_iw_candy_perks");
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_wunderfizz.gsc", gsc_replace);
                        File.Copy(Application.StartupPath + @"\template\animtrees\wunderfizz.atr", RootFolder + @"mods\" + mapa.FullName + @"\animtrees\wunderfizz.atr", true);
                        CopiarDirectorio(new DirectoryInfo(Application.StartupPath + @"\template\images\wunderfizz\"), new DirectoryInfo(RootFolder + @"mods\" + mapa.FullName + @"\images\"));
                    } else
                    {
                        // Without Wunderfizz, its thread and both machine prefabs are removed and
                        // no wunderfizz script is written.
                        removeGSC(ref template_gsc_global, "PERK_CUSTOM_WUNDERFIZZ_THREAD", 2);
                        removeGSC(ref template_map_template, "PERK_WUNDERFIZZ_1", 7);
                        removeGSC(ref template_map_template, "PERK_WUNDERFIZZ_2", 7);
                    }
                    // GENERATE
                    //MAIN
                    string template_gsc_full = String.Join("\n", template_gsc_template).Replace("template", mapa.FullName);
                    // Output writing starts here, with each edited list joined by "\n". In the
                    // main script, every occurrence of the text template is replaced by FullName,
                    // case-sensitively, so for zombie_test a reference such as template_fx becomes
                    // zombie_test_fx. This method does not create raw\maps under RootFolder, so
                    // that folder must already exist.
                    File.WriteAllText(RootFolder + @"raw\maps\" + mapa.FullName + ".gsc", template_gsc_full);
                    // The same main script is written twice: once to raw\maps and once inside the
                    // mod's maps folder.
                    File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\" + mapa.FullName + ".gsc", template_gsc_full);
                    //FX
                    string template_fx_full = File.ReadAllText(Application.StartupPath + "\\template\\maps\\template_fx.gsc").Replace("template", mapa.FullName);
                    // The fx script gets the same renaming, while the amb script that follows is
                    // copied without renaming. After it, the spawner, weapons, powerups and shared
                    // scripts are written into the mod, and the score script only for candy perks
                    // with the IW HUD. The powerups list is written as it was read, since no step
                    // above edits it.
                    File.WriteAllText(RootFolder + @"raw\maps\" + mapa.FullName + "_fx.gsc", template_fx_full);
                    //AMB
                    File.Copy(Application.StartupPath + @"\template\maps\template_amb.gsc", RootFolder + @"raw\maps\" + mapa.FullName + "_amb.gsc", true);
                    //SPAWNER
                    File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_spawner.gsc", String.Join("\n", template_gsc_spawner));
                    //PERK IW
                    if (CBModPerks.SelectedIndex == 2 && CKIWHUD.Checked)
                        File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_score.gsc", String.Join("\n", template_gsc_score));
                    //WEAPONS
                    File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_weapons.gsc", String.Join("\n", template_gsc_weapons));
                    // POWERUP
                    File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode_powerups.gsc", String.Join("\n", template_gsc_powerups));
                    //GLOBAL
                    File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\maps\_zombiemode.gsc", String.Join("\n", template_gsc_global));
                    //CSC
                    string template_csc_full = String.Join("\n", template_csc_template).Replace("template", mapa.FullName);
                    // The client script is renamed like the main script and written both to
                    // raw\clientscripts and to the mod.
                    File.WriteAllText(RootFolder + @"raw\clientscripts\" + mapa.FullName + ".csc", template_csc_full);
                    File.WriteAllText(RootFolder + @"mods\" + mapa.FullName + @"\clientscripts\" + mapa.FullName + ".csc", template_csc_full);
                    //AMB
                    string template_csc_amb = File.ReadAllText(Application.StartupPath + "\\template\\clientscripts\\template_amb.csc").Replace("template",mapa.FullName);
                    // The amb and fx client scripts are written only under raw\clientscripts, and
                    // the createfx copy that follows is not renamed inside.
                    File.WriteAllText(RootFolder + @"raw\clientscripts\" + mapa.FullName + "_amb.csc", template_csc_amb);
                    //FX
                    string template_csc_fx = File.ReadAllText(Application.StartupPath + "\\template\\clientscripts\\template_fx.csc").Replace("template", mapa.FullName);
                    File.WriteAllText(RootFolder + @"raw\clientscripts\" + mapa.FullName + "_fx.csc", template_csc_fx);
                    //CREATEFX
                    File.Copy(Application.StartupPath + @"\template\clientscripts\createfx\template_fx.csc", RootFolder + @"raw\clientscripts\createfx\" + mapa.FullName + "_fx.csc", true);
                    // VISION
                    File.Copy(Application.StartupPath + @"\template\vision\" + CBVision.Text + ".vision", RootFolder + @"raw\vision\" + mapa.FullName + ".vision", true);
                    //MAP.SOURCE
                    addGSCByIndex(ref template_map_template, 5, lstVision[CBVision.Text]);
                    // CBVision.Text is used twice just above: as the .vision file name, and as the
                    // key into lstVision for the entry passed with index 5 into the map template,
                    // so both must agree. The .map file is written after every perk, box,
                    // pack-a-punch and wunderfizz edit to it.
                    File.WriteAllText(RootFolder + @"map_source\" + mapa.FullName + ".map", String.Join("\n", template_map_template));
                    //LAUNCHER
                    File.Copy(Application.StartupPath + @"\template\launcher\template.cfg", RootFolder + @"bin\Launcher\map_settings\" + mapa.FullName + ".cfg", true);
                    //MAIN.CSV
                    string template_csv_main = File.ReadAllText(Application.StartupPath + "\\template\\zone_source\\template.csv").Replace("template", mapa.FullName);
                    // Zone source CSVs use the same case-sensitive template renaming, while the
                    // launcher cfg above is copied unrenamed into bin\Launcher\map_settings.
                    File.WriteAllText(RootFolder + @"zone_source\" + mapa.FullName + ".csv", template_csv_main);
                    //FX.CSV
                    string template_csv_fx = File.ReadAllText(Application.StartupPath + "\\template\\zone_source\\template_fx.csv").Replace("template", mapa.FullName);
                    File.WriteAllText(RootFolder + @"zone_source\" + mapa.FullName + "_fx.csv", template_csv_fx);
                    //SOUNDALIASES
                    if (CKSoundAliasesCreate.Checked || mapa.SoundAssets != "")
                    {
                        // Sound alias files are produced when the box is ticked or when any option
                        // added sound rows, so choosing rain alone is enough to trigger them. The
                        // folders are created on demand under raw.
                        if (!Directory.Exists(RootFolder + @"raw\soundaliases")) Directory.CreateDirectory(RootFolder + @"raw\soundaliases");
                        if (!Directory.Exists(RootFolder + @"raw\soundaliases\zones")) Directory.CreateDirectory(RootFolder + @"raw\soundaliases\zones");
                        if (!Directory.Exists(RootFolder + @"raw\soundaliases\zones\radverb")) Directory.CreateDirectory(RootFolder + @"raw\soundaliases\zones\radverb");
                        if (!Directory.Exists(RootFolder + @"raw\soundaliases\zones\snapshot")) Directory.CreateDirectory(RootFolder + @"raw\soundaliases\zones\snapshot");
                        // Alias files are named after Name, not FullName; for test, they are
                        // test_sounds.csv, test_sounds.all.csv and so on.
                        File.Copy(Application.StartupPath + @"\template\soundaliases\map_sounds.csv", RootFolder + @"raw\soundaliases\" + mapa.Name + "_sounds.csv", true);
                        File.Copy(Application.StartupPath + @"\template\soundaliases\zones\map_sounds.all.csv", RootFolder + @"raw\soundaliases\zones\" + mapa.Name + "_sounds.all.csv", true);
                        File.Copy(Application.StartupPath + @"\template\soundaliases\zones\map_sounds.english.csv", RootFolder + @"raw\soundaliases\zones\" + mapa.Name + "_sounds.english.csv", true);
                        File.Copy(Application.StartupPath + @"\template\soundaliases\zones\radverb\map_sounds.radverb.csv", RootFolder + @"raw\soundaliases\zones\radverb\" + mapa.Name + "_sounds.radverb.csv", true);
                        File.Copy(Application.StartupPath + @"\template\soundaliases\zones\snapshot\map_sounds.snapshot.csv", RootFolder + @"raw\soundaliases\zones\snapshot\" + mapa.Name + "_sounds.snapshot.csv", true);
                        // Prepending puts the sound entry first in mod.csv, ahead of the menu and
                        // option entries collected so far.
                        mapa.Mod = "|sound," + mapa.Name + "_sounds" + mapa.Mod;
                        // Add assets
                        if(mapa.SoundAssets != "")
                        {
                            // The writer opens the freshly copied .all.csv in append mode, so the
                            // rows land after the template's own contents.
                            using (StreamWriter stream = new StreamWriter(RootFolder + @"raw\soundaliases\zones\" + mapa.Name + "_sounds.all.csv", true)) {
                                // Split keeps empty pieces. If SoundAssets begins with '|', the
                                // first piece is empty and becomes a blank first line, and every
                                // closing '|' adds a blank separator.
                                string[] assets_loop = mapa.SoundAssets.Split('|');
                                for (int i = 0; i < assets_loop.Length; i++)
                                {
                                    stream.WriteLine(assets_loop[i]);
                                }
                                stream.Close();
                            }
                        }
                    }
                    // MOD
                    using (StreamWriter stream = new StreamWriter(RootFolder + @"mods\" + mapa.FullName + @"\mod.csv", false))
                    {
                        // mod.csv is opened with append set to false, replacing any file of that
                        // name.
                        string[] assets_loop = mapa.Mod.Split('|');
                        for (int i = 0; i < assets_loop.Length; i++)
                        {
                            // Empty pieces are skipped here, unlike the sound rows, so the '|'
                            // separators leave no blank lines in mod.csv.
                            if(assets_loop[i] != "") stream.WriteLine(assets_loop[i]);
                        }
                        stream.Close();
                    }
                    // Reached only when every copy and write above succeeded.
                    MessageBox.Show(lstMensajes["success_mapname"], "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }catch (Exception err)
                {
                    // The exception's message is appended to the localized error text. Nothing
                    // already written is rolled back, so a retry rebuilds the mod folder from
                    // scratch, but outputs elsewhere may remain from the failed run.
                    MessageBox.Show(lstMensajes["error_try"] + err.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
