// _zombiemode_pack_puch.gsc: Pack-a-Punch for custom perks
