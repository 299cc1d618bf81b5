// _zombiemode_iw_magic_wheel.gsc: IW magic wheel
