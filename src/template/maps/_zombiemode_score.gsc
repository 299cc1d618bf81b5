// _zombiemode_score.gsc: score of the map
