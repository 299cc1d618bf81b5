// zombie.gsc: zombie AI types
