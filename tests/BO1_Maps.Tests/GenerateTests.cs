/*
 * Runs frmMenu's map generation against a temporary root folder and checks the files it writes:
 * mod folder, raw scripts, map source, zone source and sound aliases. Generate opens the form on
 * that root, types a map name, applies a test's settings through Set, then calls GenerateMap, and
 * Answer records the message boxes shown into the shown field. Each test instance gets its own
 * root and Dispose deletes it recursively, so output never carries over between tests. Several
 * tests call Generate twice on one root, and the later run replaces the files the earlier one
 * wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static BO1_Maps.Tests.Harness;

namespace BO1_Maps.Tests
{
    public class GenerateTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this initializer gives every test
        /// its own folder.
        /// </summary>
        string root = NewRoot();
        /// <summary>
        /// Message boxes from the last run; in each entry index 0 is the caption and index 1 the
        /// text, as the assertions read them.
        /// </summary>
        List<string[]> shown;

        public void Dispose() { Directory.Delete(root, true); }

        /// <summary>
        /// Paths are joined to root by plain concatenation, so root ends in a separator and the
        /// paths passed here start without one.
        /// </summary>
        string Read(string path) { return File.ReadAllText(root + path); }

        /// <summary>Sets the form up as a user would, then runs GenerateMap with every box answered.</summary>
        void Generate(Action<frmMenu> setup, string name = "farm")
        {
            // The form is disposed once GenerateMap returns, so the tests check written files and
            // never the controls afterwards.
            using (frmMenu form = Open(root))
            {
                Get<TextBox>(form, "TxtMapName").Text = name;
                setup(form);
                shown = Answer(form.GenerateMap);
            }
        }

        /// <summary>
        /// Chooses how to apply value by control type: an int index for a ComboBox, a bool for a
        /// CheckBox, text for anything else. For example Set(form, "CBClima", 2) sets SelectedIndex
        /// to 2, and passing a string to a ComboBox throws InvalidCastException at the cast.
        /// </summary>
        static void Set(frmMenu form, string name, object value)
        {
            Control control = Get<Control>(form, name);
            if (control is ComboBox) ((ComboBox)control).SelectedIndex = (int)value;
            else if (control is CheckBox) ((CheckBox)control).Checked = (bool)value;
            else control.Text = (string)value;
        }

        [Fact]
        public void CreateMap_WritesTheMapProjectIntoTheModToolsFolder()
        {
            using (frmMenu form = Open(root))
            {
                // The name is padded and the button is clicked instead of calling GenerateMap, so
                // trimming and the button's handler are covered; the files land under zombie_farm.
                Get<TextBox>(form, "TxtMapName").Text = " Farm ";
                shown = Answer(Get<Button>(form, "btnCreateMap").PerformClick);
            }
            // A valid run still shows exactly two boxes, a Warning first and then the Success box.
            Assert.Equal(new[] { "Warning", "Success" }, shown.Select(box => box[0]));
            Assert.Equal("Map created.", shown[1][1]);
            Assert.Contains("//Power Ups", File.ReadAllLines(root + "mods/zombie_farm/mod.csv"));
            Assert.Contains("maps\\zombie_farm_fx::main();", Read("mods/zombie_farm/maps/zombie_farm.gsc"));
            // The map script is written twice, and the copy under mods must match the one under
            // raw exactly.
            Assert.Equal(Read("mods/zombie_farm/maps/zombie_farm.gsc"), Read("raw/maps/zombie_farm.gsc"));
            Assert.Contains("clientscripts\\zombie_farm_fx::main();", Read("raw/clientscripts/zombie_farm.csc"));
            Assert.Contains("\"skyboxmodel\" \"skybox_night\"", Read("map_source/zombie_farm.map"));
            Assert.Contains("rawfile,maps/zombie_farm.gsc", Read("zone_source/zombie_farm.csv"));
            Assert.True(File.Exists(root + "bin/Launcher/map_settings/zombie_farm.cfg"));
            // With no option that adds sounds, the raw/soundaliases folder is never created.
            Assert.False(Directory.Exists(root + "raw/soundaliases"));
        }

        [Fact]
        public void Validation_WarnsAndStopsBeforeWriting()
        {
            // An empty name stops generation before even the mods folder exists.
            Generate(form => { }, name: "");
            Assert.Equal("Please write the name of the map.", shown.Single()[1]);
            Assert.False(Directory.Exists(root + "mods"));

            // TxtMapName is already filled by Generate, so this name warning comes from the empty
            // txtMenuLevel. With menus on, txtMenuLevel and txtMenuPreview are both required, and
            // only one box appears, for the first field that is missing.
            Generate(form => { Set(form, "CkMenus", true); Set(form, "txtMenuPreview", "A farm"); });
            Assert.Equal("Please write the name of the map.", shown.Single()[1]);
            Generate(form => { Set(form, "CkMenus", true); Set(form, "txtMenuLevel", "Farm"); });
            Assert.Equal("Please write the description of the map.", shown.Single()[1]);
            // A failed check leaves no mod.csv behind, so nothing from the previous attempt is
            // half written either.
            Assert.False(File.Exists(root + "mods/zombie_farm/mod.csv"));
        }

        [Fact]
        public void RootWithoutRawMaps_EndsInTheErrorWarning()
        {
            // Without raw/maps, generation fails partway, and the failure must surface as one
            // Warning box starting with "An error occurred", not as an exception out of
            // GenerateMap.
            Directory.Delete(root + "raw/maps", true);
            Generate(form => { });
            Assert.Equal("Warning", shown.Single()[0]);
            Assert.StartsWith("An error occurred", shown.Single()[1]);
        }

        [Fact]
        public void Menus_WriteArenaStringsAndMapsTable()
        {
            Generate(form =>
            {
                Set(form, "CkMenus", true);
                // The padded level title comes out trimmed, while the REFERENCE line uses the map
                // name in upper case followed by a bare LF.
                Set(form, "txtMenuLevel", " Farm Level ");
                Set(form, "txtMenuPreview", "A farm");
                Set(form, "CKGDT", true);
            });
            Assert.Contains("\"zombie_farm\"", Read("mods/zombie_farm/mod.arena"));
            Assert.Contains("\"MOD_FARM\"", Read("mods/zombie_farm/mod.arena"));
            string str = Read("mods/zombie_farm/localizedstrings/mod.str");
            Assert.Contains("REFERENCE           FARM\n", str);
            Assert.Contains("\"Farm Level\"", str);
            Assert.Contains("\"A farm\"", str);
            Assert.StartsWith("zombie_farm,MOD_FARM,", Read("mods/zombie_farm/maps/mapsTable.csv"));
            Assert.Contains("\"loadscreen_zombie_farm\"", Read("source_data/preview_zombie_farm.gdt"));
            string[] mod = File.ReadAllLines(root + "mods/zombie_farm/mod.csv");
            // The preview material is named from the full zombie_farm name, and the short form
            // must not appear.
            Assert.Contains("material,preview_zombie_farm", mod);
            Assert.DoesNotContain("material,preview_farm", mod);
            Assert.Contains("localize,mod", mod);
        }

        [Fact]
        public void AddGSC_InsertsTheLinesOnceBeforeTheFirstMatch()
        {
            // Two MARK lines check that only the first match gets the insert and that the inserted
            // lines keep their order: a, MARK, b, MARK plus x, y gives a, x, y, MARK, b, MARK.
            List<string> gsc = new List<string> { "a", "MARK", "b", "MARK" };
            using (frmMenu form = Open(root)) form.addGSC(ref gsc, "MARK", new List<string> { "x", "y" });
            Assert.Equal(new[] { "a", "x", "y", "MARK", "b", "MARK" }, gsc);
        }

        [Theory]
        [InlineData("abc", "x", "555", "50000")]
        [InlineData(" 2000 ", "90000", "2000", "90000")]
        public void Numbers_FallBackOnTextThatIsNotANumber(string points, string cost, string pointsWritten, string costWritten)
        {
            Generate(form => { Set(form, "TxtPoints", points); Set(form, "CKEndGame", true); Set(form, "TxtEndPoints", cost); Set(form, "TxtEndVictory", "You won"); });
            Assert.Contains("[\"zombie_score_start\"] = " + pointsWritten + ";", Read("mods/zombie_farm/maps/_zombiemode.gsc"));
            Assert.Contains("level.end_game_text = \"You won\";", Read("mods/zombie_farm/maps/_zombiemode.gsc"));
            Assert.Contains("cost = " + costWritten + ";", Read("raw/maps/zombie_farm.gsc"));
        }

        [Fact]
        public void Counter_TakesTheChosenColourOrGoes()
        {
            // Colour index 3 writes ( 1, 0.5, 0 ) to both the count and the text element of the
            // counter.
            Generate(form => { Set(form, "CKZombieCounter", true); Set(form, "CBCounterColor", 3); });
            string gsc = Read("raw/maps/zombie_farm.gsc");
            Assert.Contains("count.color = ( 1, 0.5, 0 );", gsc);
            Assert.Contains("text.color = ( 1, 0.5, 0 );", gsc);

            // A second run with the counter off replaces the script, which then has no counter
            // code at all.
            Generate(form => { });
            Assert.DoesNotContain("zombie_counter", Read("raw/maps/zombie_farm.gsc"));
        }

        [Fact]
        public void Weather_RainOrSnow()
        {
            // Index 2 writes hard rain, copies _weather.gsc and adds include,rain to mod.csv;
            // index 4 writes the blizzard effect instead, with no rain text left.
            Generate(form => Set(form, "CBClima", 2));
            string gsc = Read("raw/maps/zombie_farm.gsc");
            Assert.Contains("rain_weather( \"hard\" );", gsc);
            Assert.DoesNotContain("snow", gsc);
            Assert.True(File.Exists(root + "mods/zombie_farm/maps/_weather.gsc"));
            Assert.Contains("include,rain", File.ReadAllLines(root + "mods/zombie_farm/mod.csv"));

            Generate(form => Set(form, "CBClima", 4));
            gsc = Read("raw/maps/zombie_farm.gsc");
            Assert.Contains("env/weather/fx_snow_blizzard_intense", gsc);
            Assert.DoesNotContain("rain", gsc);
        }

        [Fact]
        public void Players_OneCharacterSetKeepsOneViewhandAndHudImage()
        {
            // Perk set 1 with CKIWHUD on and four players gives one character set for all four, so
            // the viewhands precache appears once while SetViewModel and SetModel repeat once per
            // player. The PLAYERS_VIEWHANDS placeholder and the other character sets are removed,
            // and the HUD setup writes the chalk offset -25.
            Generate(form => { Set(form, "CBModPerks", 1); Set(form, "CKIWHUD", true); Set(form, "CBPlayers", 4); });
            string gsc = Read("raw/maps/zombie_farm.gsc");
            Assert.Single(gsc.Split('\n'), line => line.Contains("PrecacheModel( \"c_zom_suit_viewhands\" );"));
            Assert.Equal(4, gsc.Split('\n').Count(line => line.Contains("SetViewModel( \"c_zom_suit_viewhands\" );")));
            Assert.Equal(4, gsc.Split('\n').Count(line => line.Contains("SetModel( \"c_zom_player_cia_fb\" );")));
            Assert.DoesNotContain("PLAYERS_VIEWHANDS", gsc);
            Assert.DoesNotContain("c_zom_player_cdc_fb", gsc);
            Assert.DoesNotContain("tomb", gsc);
            string global = Read("mods/zombie_farm/maps/_zombiemode.gsc");
            Assert.Contains("PrecacheShader( \"zm_main_cia\" );", global);
            Assert.DoesNotContain("IW_HUD_MAIN", global);
            Assert.Contains("create_chalk_hud( -25 );", global);
        }

        [Fact]
        public void PerkModes_KeepOrRemoveEachMachineByItsBox()
        {
            // Under the default set, clearing Jugger-Nog removes only its machine, and neither the
            // ccm/perks nor the ccm/candy prefabs are used.
            Generate(form => Set(form, "CKPerk_Jugg", false));
            string map = Read("map_source/zombie_farm.map");
            Assert.DoesNotContain("vending_jugg", map);
            Assert.Contains("vending_revive", map);
            Assert.DoesNotContain("ccm/perks", map);
            Assert.DoesNotContain("ccm/candy", map);

            // Set 1 keeps checked extras and drops unchecked ones, swaps in vending_doubletap2 and
            // writes a 1 or 0 flag per extra perk into the custom perk script.
            Generate(form => { Set(form, "CBModPerks", 1); Set(form, "CKPerk_Extra1", true); });
            map = Read("map_source/zombie_farm.map");
            Assert.Contains("vending_cherry", map);
            Assert.DoesNotContain("vending_vulture", map);
            Assert.Contains("vending_doubletap2", map);
            Assert.DoesNotContain("vending_doubletap.map", map);
            string custom = Read("mods/zombie_farm/maps/_zombiemode_perks_custom.gsc");
            Assert.Contains("[\"cherry\"] = 1;", custom);
            Assert.Contains("[\"vulture\"] = 0;", custom);
            Assert.Contains("maps\\_zombiemode_perks_custom::init();", Read("mods/zombie_farm/maps/_zombiemode.gsc"));

            // Set 2 uses candy prefabs only: unchecked candies such as PHD's replacement are
            // dropped and no base vending prefab remains.
            Generate(form => { Set(form, "CBModPerks", 2); Set(form, "CKPerk_Extra2", true); Set(form, "CKPerk_PHD", false); });
            map = Read("map_source/zombie_farm.map");
            Assert.Contains("slappy_taffy", map);
            Assert.DoesNotContain("change_chews", map);
            Assert.DoesNotContain("bombstoppers", map);
            Assert.DoesNotContain("zombiemode/vending", map);
            string candy = Read("mods/zombie_farm/maps/_zombiemode_iw_candy_perks.gsc");
            Assert.Contains("[\"slappy_taffy\"] = 1;", candy);
            Assert.Contains("[\"change_chews\"] = 0;", candy);
        }

        [Theory]
        [InlineData(0, 0, "zombiemode/treasure_box/treasure_box_0.map", "zombiemode/vending_packapunch", null)]
        [InlineData(1, 1, "origins_box_1", "pap/pack_a_punch_origins", "_zombiemode_origins_mystery_box.gsc")]
        [InlineData(2, 2, "treasure_box_bo3/treasure_box_0.map", "pap/pack_a_punch_iw", "_zombiemode_iw_pack_puch.gsc")]
        [InlineData(3, 0, "shadows_box_1", "zombiemode/vending_packapunch", "_zombiemode_shadows_mystery_box.gsc")]
        [InlineData(4, 0, "magic_wheel_1", "zombiemode/vending_packapunch", "_zombiemode_iw_magic_wheel.gsc")]
        public void MysteryBoxAndPap_KeepOnlyTheChosenMachines(int box, int pap, string boxPrefab, string papPrefab, string script)
        {
            Generate(form => { Set(form, "CBMistery_Box", box); Set(form, "CBPAP", pap); });
            string map = Read("map_source/zombie_farm.map");
            Assert.Contains(boxPrefab, map);
            Assert.Contains(papPrefab, map);
            // Whatever the choice, exactly three box or wheel model lines and one pack line
            // remain, and every TREASURE_BOX marker is replaced.
            Assert.Equal(3, map.Split('\n').Count(line => line.Contains("\"model\"") && (line.Contains("box") || line.Contains("wheel"))));
            Assert.Equal(1, map.Split('\n').Count(line => line.Contains("pack")));
            Assert.DoesNotContain("TREASURE_BOX", map);
            string global = Read("mods/zombie_farm/maps/_zombiemode.gsc");
            // Box choices 0 and 2 add no init line to _zombiemode.gsc while 1, 3 and 4 add one; a
            // PAP choice of 0 adds no pack line.
            Assert.Equal(box == 0 || box == 2 ? 0 : 1, global.Split('\n').Count(line => line.Contains("_mystery_box::init") || line.Contains("magic_wheel::init")));
            Assert.Equal(pap == 0 ? 0 : 1, global.Split('\n').Count(line => line.Contains("pack_puch")));
            if (script != null) Assert.True(File.Exists(root + "mods/zombie_farm/maps/" + script));
        }

        [Fact]
        public void ZombieType_KeepsOnlyTheChosenGibBlock()
        {
            // Zombie type 10 keeps only its register_gibs block, sets all ten actor classnames and
            // copies its image; eye FX index 2 writes the matching effect.
            Generate(form => { Set(form, "CBZombieType", 10); Set(form, "CBTypeEyeFX", 2); });
            string csc = Read("raw/clientscripts/zombie_farm.csc");
            Assert.Single(csc.Split('\n'), line => line.Contains("register_gibs"));
            Assert.Contains("register_gibs( \"minecraft\" );", csc);
            Assert.Equal(10, Read("map_source/zombie_farm.map").Split('\n').Count(line => line == "\"classname\" \"actor_zombie_minecraft\""));
            Assert.True(File.Exists(root + "mods/zombie_farm/images/zombies_minecraft.iwi"));
            Assert.Contains("Mob of the Dead", Read("raw/fx/misc/fx_zombie_eye_single.efx"));
        }

        [Fact]
        public void SoundAliases_AreAppendedAfterTheHeaderAndTheirZoneLeadsModCsv()
        {
            // The hitmarker and intro 1 each add aliases: the file keeps its header, then a blank
            // line, then the hitmarker alias, and the sound zone becomes the first line of
            // mod.csv.
            Generate(form => { Set(form, "CKHitmarker", true); Set(form, "CBIntro", 1); });
            string[] aliases = File.ReadAllLines(root + "raw/soundaliases/zones/farm_sounds.all.csv");
            Assert.StartsWith("name,file,", aliases[0]);
            Assert.Equal("", aliases[1]);
            Assert.StartsWith("MP_hit_alert,", aliases[2]);
            Assert.Contains(aliases, line => line.StartsWith("typewriter,"));
            Assert.True(File.Exists(root + "raw/soundaliases/farm_sounds.csv"));
            string[] mod = File.ReadAllLines(root + "mods/zombie_farm/mod.csv");
            Assert.Equal("sound,farm_sounds", mod[0]);
            Assert.Contains("material,bo4_hitmarker_red", mod);
        }
    }
}
