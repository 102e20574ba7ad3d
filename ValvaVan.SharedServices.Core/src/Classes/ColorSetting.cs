namespace ValvaVan.SharedServices.Core.Classes
{
    public class ColorSetting
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte A { get; set; }
    }
}
