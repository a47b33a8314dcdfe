/*
 * Features an upsell can promote; UpsellWindow maps each one to an image file.
 */
namespace ZalveLix
{
    public enum UpsellType
	{
        DisableAd,
		ExportMP3,
		BgMusic,
        Skins,
        Visuals
	}
}
