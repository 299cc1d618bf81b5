// _zombiemode_iw_candy_perks.gsc: candy perks of the map, filled in by BO1_Maps
#include maps\_utility;
#include common_scripts\utility;

init()
{
	level.candy_enabled["up_atoms"] = CANDY_ENABLE_UP_ATOMS;
	level.candy_enabled["tuff_nuff"] = CANDY_ENABLE_TUFF_NUFF;
	level.candy_enabled["quickies"] = CANDY_ENABLE_QUICKIES;
	level.candy_enabled["bang_bangs"] = CANDY_ENABLE_BANG_BANGS;
	level.candy_enabled["blue_bolts"] = CANDY_ENABLE_BOLTS;
	level.candy_enabled["slappy_taffy"] = CANDY_ENABLE_SLAPPY;
	level.candy_enabled["change_chews"] = CANDY_ENABLE_CHANGE_CHEWS;
}
