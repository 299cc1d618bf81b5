// zombie.gsc: zombie characters
