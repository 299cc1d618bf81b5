// _zombiemode_powerups.gsc: power-ups of the map
