// _zombiemode_shadows_mystery_box.gsc: Shadows of Evil mystery box
