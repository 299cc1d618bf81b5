// _zombiemode_iw_pack_puch.gsc: IW Pack-a-Punch
