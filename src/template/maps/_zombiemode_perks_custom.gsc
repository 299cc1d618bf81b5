// _zombiemode_perks_custom.gsc: BO2 - BO3 perks of the map, filled in by BO1_Maps
#include maps\_utility;
#include common_scripts\utility;

init()
{
	level.perk_enabled["revive"] = PERK_ENABLE_REVIVE;
	level.perk_enabled["jugg"] = PERK_ENABLE_JUGG;
	level.perk_enabled["speed"] = PERK_ENABLE_SPEED;
	level.perk_enabled["doubletap"] = PERK_ENABLE_DOUBLETAP;
	level.perk_enabled["tombstone"] = PERK_ENABLE_TOMBSTONE;
	level.perk_enabled["cherry"] = PERK_ENABLE_CHERRY;
	level.perk_enabled["vulture"] = PERK_ENABLE_VULTURE;
	level.perk_enabled["widows"] = PERK_ENABLE_WIDOWS;
	level.perk_hud_style = "PERK_STYLE_HUD";
}
