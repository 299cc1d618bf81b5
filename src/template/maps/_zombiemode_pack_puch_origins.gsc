// _zombiemode_pack_puch_origins.gsc: Origins Pack-a-Punch
