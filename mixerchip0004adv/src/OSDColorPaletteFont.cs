namespace mixerchip0004adv
{
    /// <summary>
    /// The palette of an OSD font picture: its colours are numbered on from the base palette (the device's fixed
    /// colours at the top of the palette), and the device keeps them (the font is written without a palette).
    /// </summary>
    public class OSDColorPaletteFont : OSDColorPalette
    {
    }
}
