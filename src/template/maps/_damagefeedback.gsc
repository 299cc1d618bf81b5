// _damagefeedback.gsc: hitmarker feedback
