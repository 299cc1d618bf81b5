// _weather.gsc: rain and thunder
