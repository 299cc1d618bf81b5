// zombie.gsc: zombie animation scripts
