// ccm_timed_gameplay.gsc: timed gameplay
