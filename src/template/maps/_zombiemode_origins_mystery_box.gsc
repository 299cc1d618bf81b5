// _zombiemode_origins_mystery_box.gsc: Origins mystery box
