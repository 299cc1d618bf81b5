using System;

namespace BO1_Maps
{
    /// <summary>
    /// The map being generated. Mod collects the mod.csv rows and SoundAssets the sound alias
    /// rows, each row led by "|".
    /// </summary>
    public class CustomMap
    {
        public String Name { get; set; }
        public String FullName { get; set; }
        public String Mod { get; set; } = "";
        public String SoundAssets { get; set; } = "";
    }
}
