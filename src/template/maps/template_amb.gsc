// template_amb.gsc: ambience of the map
