// template_fx.csc: effect placements of the map
